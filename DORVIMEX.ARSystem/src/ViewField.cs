/*
 * Gives COM a distinct ViewField type over Field; it adds no members and both constructors only
 * call Field's.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    [
    ProgId("DORVIMEX.ARSystem.ViewField"),
    Guid("6f9f0586-0426-4937-9707-7aebd7be488a"),
    ClassInterface(ClassInterfaceType.AutoDual)
    ]
    public class ViewField : Field
    {
        public ViewField()
            : base()
        {
        }

        internal ViewField(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
    }
}
