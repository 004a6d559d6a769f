/*
 * A COM-registered Field subtype that declares nothing; both constructors hand off to the matching
 * Field constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    [
    ProgId("DORVIMEX.ARSystem.TableField"),
    Guid("2a8626f2-dfd7-47ef-9d05-90d2dd8f7c06"),
    ClassInterface(ClassInterfaceType.AutoDual)
    ]
    public class TableField : Field
    {
        public TableField()
            : base()
        {
        }

        internal TableField(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
    }
}
