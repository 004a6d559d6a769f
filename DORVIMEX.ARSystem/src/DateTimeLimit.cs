/*
 * A COM-visible Limit subtype that declares no members; its public constructor calls Limit's
 * parameterless one, and the internal one passes the raw server array and server to Limit.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    // **************************************************************
    // COM callable DateTimeLimit
    // **************************************************************
    [    
    Guid("0de6eff0-b1bc-4574-a4d4-01cf5fd286b3"),    
    ProgId("DORVIMEX.ARSystem.DateTimeLimit"),
    ClassInterface(ClassInterfaceType.AutoDual)
    ]    
    public class DateTimeLimit : Limit
    {
        public DateTimeLimit()
            : base()
        {
        }

        internal DateTimeLimit(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
    }
}
