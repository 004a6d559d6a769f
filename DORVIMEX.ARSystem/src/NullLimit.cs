/*
 * A COM-visible Limit subtype without members of its own; its constructors forward to Limit, the
 * internal one passing along the raw server array and the server.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    // **************************************************************
    // COM callable NullLimit
    // **************************************************************
    [    
    Guid("546a700f-bbbe-4d01-9df4-41d628878814"),    
    ProgId("DORVIMEX.ARSystem.NullLimit"),
    ClassInterface(ClassInterfaceType.AutoDual)
    ]    
    public class NullLimit : Limit
    {
        public NullLimit()
            : base()
        {
        }

        internal NullLimit(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
    }
}
