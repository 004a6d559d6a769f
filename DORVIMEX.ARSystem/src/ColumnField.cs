/*
 * A Field subtype registered for COM with its own ProgId and Guid; it adds no members and forwards
 * both constructors to Field unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    [
    ProgId("DORVIMEX.ARSystem.ColumnField"),
    Guid("8891b7a9-4623-4fcd-874d-f86f7ee1318d"),
    ClassInterface(ClassInterfaceType.AutoDual)
    ]    
    public class ColumnField : Field
    {
        public ColumnField()
            : base()
        {
        }

        internal ColumnField(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
    }
}
