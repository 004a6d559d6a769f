/*
 * A Field subtype registered for COM under its own ProgId and Guid; it adds no members and
 * forwards both constructors to Field as is.
 */
using System;
using System.Xml.Schema;
using System.Runtime.InteropServices;



namespace DORVIMEX.ARSystem
{
    [
    ProgId("DORVIMEX.ARSystem.PageHolderField"),
    Guid("8fea1905-5289-4ddc-b24b-e3d505a70a8b"),
    ClassInterface(ClassInterfaceType.AutoDual)
    ]
    public class PageHolderField : Field
    {
        public PageHolderField()
            : base()
        {
        }

        internal PageHolderField(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
    }
}
