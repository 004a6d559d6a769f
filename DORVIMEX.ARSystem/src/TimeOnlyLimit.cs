/*
 * A Limit subtype made creatable from COM by its ProgId and Guid; it stores nothing itself, and
 * its internal constructor passes the raw server array and server to Limit.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    // **************************************************************
    // COM callable TimeOnlyLimit
    // **************************************************************
    [    
    Guid("e518b200-de41-404b-bd99-252eaf6d4a28"),    
    ProgId("DORVIMEX.ARSystem.TimeOnlyLimit"),
    ClassInterface(ClassInterfaceType.AutoDual)
    ]    
    public class TimeOnlyLimit : Limit
    {
        public TimeOnlyLimit()
            : base()
        {
        }

        internal TimeOnlyLimit(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
    }
}
