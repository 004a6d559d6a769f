/*
 * Turns one raw action record into a typed Action object. The record's first slot holds a numeric
 * action type and its second slot holds the payload. createInstance picks the concrete Action
 * subclass from that number and hands the payload to ARTypeMgr.Instance.ObjectFromVariant to build
 * it. Active links and other objects use different numbering, so the choice depends on the
 * session's CurrentObjectType, which ActiveLink's constructor sets before it decodes its If and
 * Else action lists. A type of None or an unrecognised type yields null rather than an exception.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
/// <summary>
/// Abstract base of the decoded actions; it holds no data of its own, only the static factory that
/// chooses the subclass.
/// </summary>
[Guid("91a6d55d-fb26-4b5e-a625-68290b76cb75")]
[ComVisible(false)]
[ProgId("DORVIMEX.ARSystem.Action")]
[TypeConverter(typeof(ExpandableObjectConverter))]
[ClassInterface(ClassInterfaceType.AutoDual)]
public abstract class Action
{
    /// <summary>
    /// Whenever the type is a known non-None action, rawData must have at least two slots, because
    /// rawData[1] is indexed directly rather than through Util.GetAt. The server supplies the
    /// Session whose state is read and changed here.
    /// </summary>
    internal static Action createInstance(object[] rawData, Server server)
    {
        // The index is advanced before the type is read, so it counts every record passed in,
        // including None and unrecognised ones that return null.
        server.Session.CurrentActionIndex++;
		
		uint actionType = Convert.ToUInt32(Util.GetAt(rawData, 0));
		// The same value can build different classes in the two tables. For example, SetFields
		// maps to SetFieldsAction in both, while the Message case builds MessageAction for an
		// active link but FilterMessageAction otherwise.
		if(server.Session.CurrentObjectType == Server.ObjectType.ActiveLink)
        {
			switch( actionType )
            {
                case (uint)ActiveLinkActionType.None:
                    return null;
                case (uint)ActiveLinkActionType.RunMacro:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(RunMacroAction),  rawData[1], server);
                case (uint)ActiveLinkActionType.SetFields:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(SetFieldsAction),  rawData[1], server);
                // RunProcess payloads are wrapped in a one-element array before conversion, unlike
                // most other cases, which pass rawData[1] as it stands.
                case (uint)ActiveLinkActionType.RunProcess:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(RunProcessAction),  new object[]{rawData[1]}, server);
                case (uint)ActiveLinkActionType.Message:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(MessageAction), rawData[1], server);
                case (uint)ActiveLinkActionType.ChangeField:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(ChangeFieldAction), rawData[1], server);
                case (uint)ActiveLinkActionType.DDE:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(DDEAction), rawData[1], server);
                case (uint)ActiveLinkActionType.PushFields:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(PushFieldsAction), rawData[1], server);
                case (uint)ActiveLinkActionType.DirectSQL:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(DirectSqlAction), rawData[1], server);
                case (uint)ActiveLinkActionType.Automation:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(OleAutomationAction), rawData[1], server);
                case (uint)ActiveLinkActionType.OpenWindow:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(OpenWindowAction), rawData[1], server);
                case (uint)ActiveLinkActionType.CommitChanges:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(CommitChangesAction), rawData[1], server);
                case (uint)ActiveLinkActionType.CloseWindow:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(CloseWindowAction), rawData[1], server);
                case (uint)ActiveLinkActionType.CallGuide:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(CallGuideAction), rawData[1], server);
                case (uint)ActiveLinkActionType.ExitGuide:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(ExitGuideAction), rawData[1], server);
                case (uint)ActiveLinkActionType.GotoGuideLabel:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(GotoGuideLabelAction), rawData[1], server);
                case (uint)ActiveLinkActionType.Wait:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(WaitAction), rawData[1], server);
                case (uint)ActiveLinkActionType.Goto:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(GotoAction), rawData[1], server);
                // Type 18 is matched by its literal value and built as ServiceAction.
                case 18:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(ServiceAction), rawData[1], server);
                default:
                    break;
                }
            }
        else
        {
            // Every object type other than ActiveLink uses this filter table.
            switch( actionType )
            {
                case (uint)FilterActionType.None:
                    return null;
                case (uint)FilterActionType.Notify:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(NotifyAction), rawData[1], server);
                case (uint)FilterActionType.Message:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(FilterMessageAction), rawData[1], server);
                // Log payloads are wrapped in a one-element array, as RunProcess payloads are in
                // both tables.
                case (uint)FilterActionType.Log:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(LogAction), new object[]{rawData[1]}, server);
                case (uint)FilterActionType.SetFields:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(SetFieldsAction), rawData[1], server);
                case (uint)FilterActionType.RunProcess:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(RunProcessAction), new object[]{rawData[1]}, server);
                case (uint)FilterActionType.PushFields:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(PushFieldsAction), rawData[1], server);
                case (uint)FilterActionType.DirectSQL:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(DirectSqlAction), rawData[1], server);
                case (uint)FilterActionType.Goto:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(GotoAction), rawData[1], server);
                case (uint)FilterActionType.CallGuide:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(CallGuideAction), rawData[1], server);
                case (uint)FilterActionType.ExitGuide:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(ExitGuideAction), rawData[1], server);
                case (uint)FilterActionType.GotoGuideLabel:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(GotoGuideLabelAction), rawData[1], server);
                // Type 12 is matched by its literal value and built as ServiceAction, as type 18
                // is in the active link table.
                case 12:
                    return (Action)ARTypeMgr.Instance.ObjectFromVariant(typeof(ServiceAction), rawData[1], server);
                default:
                    break;
            }
        }
		// Reached only for unrecognised types; callers get the same null as for None, so they
		// cannot tell the two apart from the result.
		return null;
    }
}
}
