/*
 * Holds a process action whose only data is a command-line string. Its one attribute maps it to
 * the single struct member, and the constructor leaves the string null until it is set.
 */
using System.Runtime.InteropServices;
using System;

namespace DORVIMEX.ARSystem
{
    [Guid("597b3235-ea47-4e62-bdb5-a99f3213ee7d"), ClassInterface(ClassInterfaceType.AutoDual), ProgId("DORVIMEX.ARSystem.RunProcessAction")]
    [ARStructTypeInfo(Name = "ARActionLinkAction-process", NumberOfMembers = 1)]
    public class RunProcessAction : Action
    {
        [ARStructMemTypeInfo(Name = "commandLine", Offset = 0)]
        string _commandLine;

        public RunProcessAction()
            : base()
        { }

        public string CommandLine
        {
            get { return _commandLine; }
            set { _commandLine = value; }
        }
    }
}
