/*
 * A COM-visible Field subtype with no members of its own; both constructors defer to Field, which
 * holds all of its data.
 */
using System;
using System.Xml.Schema;
using System.Runtime.InteropServices;



namespace DORVIMEX.ARSystem
{
    [
    ProgId("DORVIMEX.ARSystem.UnknownField"),
    Guid("9ce42b16-d795-4d0f-af8f-1da14c349cba"),
    ClassInterface(ClassInterfaceType.AutoDual)
    ]
    public class UnknownField : Field
    {
        public UnknownField()
            : base()
        {
        }

        internal UnknownField(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
    }
}
