/*
 * Exposes a Field subtype to COM through a dual class interface with no members of its own,
 * leaving all state and raw-data handling to Field.
 */
using System;
using System.Xml.Schema;
using System.Runtime.InteropServices;



namespace DORVIMEX.ARSystem
{
    [
    ProgId("DORVIMEX.ARSystem.TimeOnlyField"),
    Guid("6d7442cd-6ae9-4ffc-bef0-7e166229e74e"),
    ClassInterface(ClassInterfaceType.AutoDual)
    ]
    public class TimeOnlyField : Field
    {
        public TimeOnlyField()
            : base()
        {
        }

        internal TimeOnlyField(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
    }
}
