/*
 * A COM-registered Field subtype with no members of its own; the public constructor gets Field's
 * empty lists, and the internal one passes raw data to Field.
 */
using System;
using System.Xml.Schema;
using System.Runtime.InteropServices;



namespace DORVIMEX.ARSystem
{
    [    
    ProgId("DORVIMEX.ARSystem.DateOnlyField"),
    Guid("ad8c5ecb-9551-4d09-b444-52265420c634"),    
    ClassInterface(ClassInterfaceType.AutoDual)
    ]    
    public class DateOnlyField : Field
    {
        public DateOnlyField()
            : base()
        {
        }

        internal DateOnlyField(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
    }
}
