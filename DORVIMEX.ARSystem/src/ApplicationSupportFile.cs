/*
 * Pairs a support file's name with its content as a ByteList, both public fields set by the single
 * constructor with no checks for null.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    [
        Guid("d3a3a7ce-c1fc-4c84-bfcc-d64ce22e13f5"),
        ClassInterface(ClassInterfaceType.AutoDual),
        ProgId("DORVIMEX.ARSystem.ApplicationSupportFile")
    ]
    public class ApplicationSupportFile
    {
        public ApplicationSupportFile(string name, ByteList content)
        {
            this.Name = name;
            this.Content = content;
        }
        public string Name;
        public ByteList Content;
    }
}
