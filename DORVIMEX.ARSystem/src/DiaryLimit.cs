/*
 * Exposes a Limit subtype to COM with a dual class interface; it keeps no state of its own, so all
 * decoding of raw data is left to the Limit constructor it forwards to.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    // **************************************************************
    // COM callable DiaryLimit
    // **************************************************************
    [    
    Guid("0b3ab986-30bb-4f75-8e78-b61154e5688d"),    
    ProgId("DORVIMEX.ARSystem.DiaryLimit"),
    ClassInterface(ClassInterfaceType.AutoDual)
    ]    
    public class DiaryLimit : Limit
    {
        public DiaryLimit()
            : base()
        {
        }

        internal DiaryLimit(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
    }
}
