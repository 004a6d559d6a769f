/*
 * A COM-visible Field subtype with a dual class interface and no state of its own; everything it
 * holds lives in Field.
 */
using System;
using System.Xml.Schema;
using System.Runtime.InteropServices;



namespace DORVIMEX.ARSystem
{
    // **************************************************************
    // COM callable CurrencyField
    // **************************************************************
    [    
    Guid("aef38ce0-a3d2-45c0-83f1-33b400cc1335"),    
    ProgId("DORVIMEX.ARSystem.CurrencyField"),
    ClassInterface(ClassInterfaceType.AutoDual)
    ]    
    public class CurrencyField : Field
    {
        public CurrencyField()
            : base()
        {
        }

        /// <summary>
        /// Passes the raw server array and the server on to Field and reads nothing itself.
        /// </summary>
        internal CurrencyField(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
    }
}
