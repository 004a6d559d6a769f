/*
 * Registers a member-less Field subtype for COM; its public constructor starts from Field's empty
 * lists and the internal one passes raw data to Field.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    [
    ProgId("DORVIMEX.ARSystem.TrimField"),
    Guid("70bd8937-1fa0-4430-912a-6318bc5939e1"),
    ClassInterface(ClassInterfaceType.AutoDual)
    ]
    public class TrimField : Field
    {
        public TrimField()
            : base()
        {
        }

        internal TrimField(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
    }
}
