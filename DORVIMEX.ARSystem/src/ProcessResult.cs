/*
 * Immutable results of running a process: a return code and a return string, with an active link
 * variant that also keeps the command.
 */
using System;
using System.Runtime.InteropServices;
 
namespace DORVIMEX.ARSystem
{
[ProgId("DORVIMEX.ARSystem.ProcessResult")]
[Guid("7a7d3eca-7ba5-487a-8e5b-de6a5fc3e2a8")]
[ClassInterface(ClassInterfaceType.AutoDual)]
public class ProcessResult
{
    private int     returnCode_;
    private string  returnString_;

    /// <summary>
    /// Internal, so only this assembly creates results; with getters only, the values never change
    /// afterwards.
    /// </summary>
    internal ProcessResult(int returnCode, string returnString)
    {
        returnCode_ = returnCode;
        returnString_ = returnString;
    }

    public int ReturnCode
    {
        get { return returnCode_; }
    }

    public string ReturnString
    {
        get { return returnString_; }
    }
}

/// <summary>
/// Adds the command text; its base holds the code and the string.
/// </summary>
[Guid("21df84c1-5870-43a0-b7a2-5ad04edd8f69")]
public class ActiveLinkProcessResult : ProcessResult
{
    private string command_;

    internal ActiveLinkProcessResult(
            int returnCode, 
            string returnString,
            string command) : base(returnCode, returnString)
    {
        command_ = command;
    }

    public string Command
    {
        get { return command_; }
    }
}
}
