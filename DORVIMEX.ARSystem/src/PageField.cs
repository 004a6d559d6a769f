/*
 * Gives COM a separate PageField type over Field, adding no members; each constructor only calls
 * its Field counterpart.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    [ 
    ProgId("DORVIMEX.ARSystem.PageField"),
    Guid("559b8096-f3b4-4f88-80ad-e0bb618bc137"),
    ClassInterface(ClassInterfaceType.AutoDual)
    ]
    public class PageField : Field
    {
        public PageField()
            : base()
        {
        }

        internal PageField(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
    }
}
