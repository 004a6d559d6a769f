using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// An active link action that can connect to an OLE object and invoke a method.
	/// </summary>
	[Guid("542642ff-81d8-464b-8029-3c3ebaba33ec")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.OleAutomationAction")]
	[ARStructTypeInfo(Name="ARAutomationStruct", NumberOfMembers=5)]
	public class OleAutomationAction : Action
	{
		/// <summary>
		/// Offsets 0 to 4 cover the five members declared for ARAutomationStruct.
		/// </summary>
		[ARStructMemTypeInfo(Name="autoServerName", Offset=0)]
		string _autoServerName;

		[ARStructMemTypeInfo(Name="clsId", Offset=1)]
		string _clsId;

		[ARStructMemTypeInfo(Name="action", Offset=2)]
		string _action;

		[ARStructMemTypeInfo(Name="isVisible", Offset=3)]
		bool _isVisible;

		[ARStructMemTypeInfo(Name="methodList", Offset=4)]
		ArrayList _methodList;

		/// <summary>
		/// Parameterless constructor
		/// </summary>
		public OleAutomationAction()
		{}

		/// <summary>
		/// rawData positions 0 to 4 map one-to-one onto the struct offsets.
		/// </summary>
		internal OleAutomationAction(object rawData, Server server) {
			AutoServerName = (string) Util.GetAt(rawData, 0);
			ClsId = (string) Util.GetAt(rawData, 1);
			Action = (string) Util.GetAt(rawData, 2);
			// Any nonzero value counts as visible, unlike Index, where only 1 counts as unique.
			IsVisible = (0 != Convert.ToInt32(Util.GetAt(rawData, 3)));
			// Each element of position 4 becomes a COMMethod in the list.
			MethodList = ARTypeMgr.Instance.ArrayListFromVariant(System.Type.GetType("DORVIMEX.ARSystem.COMMethod"), (object[])Util.GetAt(rawData, 4), server);
		}

		/// <summary>
		/// The server name, combines the value of VIEW_SERVER_ON_WEB to the end of this field and uses it to
		/// create the OLE object.
		/// <br/>
		/// For Visio the server name is 'Visio.Application.11' - 11 is the OLE server version.
		/// </summary>
		public string AutoServerName {
			get {
				return _autoServerName;
			}
			set {
				_autoServerName = value;
			}
		}

		/// <summary>
		/// Not used, server calculates this value.  Can be retreived from the rquesting client using
		/// CLSIDFromProgId.
		/// </summary>
		public string ClsId {
			get {
				return _clsId;
			}
			set {
				_clsId = value;
			}
		}

		/// <summary>
		/// Should be one of 'Lock', 'Unlock' or 'Method'.  If 'Lock' then the OLE object is locked against changes.
		/// </summary>
		public string Action {
			get {
				return _action;
			}
			// Any string is stored; it is not checked against 'Lock', 'Unlock' or 'Method'.
			set {
				_action = value;
			}
		}

		/// <summary>
		/// Not used.
		/// </summary>
		public bool IsVisible {
			get {
				return _isVisible;
			}
			set {
				_isVisible = value;
			}
		}

		/// <summary>
		/// A list of COMMethod instances to invoke within the OLE object.
		/// </summary>
		public ArrayList MethodList {
			get {
				return _methodList;
			}
			set {
				_methodList = value;
			}
		}
	}
}
