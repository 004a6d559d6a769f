/*
 * Gives COM clients a distinct ControlField type over Field; no members are added, and each
 * constructor simply calls the corresponding Field constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    [
    ProgId("DORVIMEX.ARSystem.ControlField"),
    Guid("3c79904f-7479-41d7-a764-188534159a7b"),
    ClassInterface(ClassInterfaceType.AutoDual)
    ]
    public class ControlField : Field
    {
        public ControlField()
            : base()
        {
        }

        internal ControlField(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
    }
}
