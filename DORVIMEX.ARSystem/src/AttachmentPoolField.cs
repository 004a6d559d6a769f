/*
 * Exposes a Field subtype to COM through a dual class interface; it adds no members, and both
 * constructors only defer to the matching Field constructor.
 */
using System;
using System.Xml.Schema;
using System.Runtime.InteropServices;



namespace DORVIMEX.ARSystem
{
    [
    ProgId("DORVIMEX.ARSystem.AttachmentPoolField"),
    Guid("d4e46c01-8d2f-48e7-bfa9-46ebf28ec937"),
    ClassInterface(ClassInterfaceType.AutoDual)
    ]
    public class AttachmentPoolField : Field
    {
        public AttachmentPoolField()
            : base()
        {
        }

        internal AttachmentPoolField(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
    }
}
