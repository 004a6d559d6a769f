/*
 * Numbers each kind of active link action. The values run from 0 to 17 with no gaps, but the
 * members are listed by name, not value: Wait is 0x10 (16) and Goto 0x11 (17).
 */
namespace DORVIMEX.ARSystem
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;

    [Guid("BD10B3B7-6439-43aa-8820-233158A491D4")]
    public enum ActiveLinkActionType
    {
        Automation = 9,
        CallGuide = 13,
        ChangeField = 5,
        CloseWindow = 12,
        CommitChanges = 11,
        DDE = 6,
        DirectSQL = 8,
        ExitGuide = 14,
        Goto = 0x11,
        GotoGuideLabel = 15,
        Message = 4,
        None = 0,
        OpenWindow = 10,
        PushFields = 7,
        RunMacro = 1,
        RunProcess = 3,
        SetFields = 2,
        Wait = 0x10
    }
}
