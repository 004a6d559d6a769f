using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem {

	/// <summary>
	/// Represents an action to set fields from the result of a filter API (plug-in service) call. Inherits from <see cref="DORVIMEX.ARSystem.SetFieldsAction"/>
	/// </summary>
	[Guid("011B9124-EB76-4740-8E84-554C048B09C1")]
	[ProgId("DORVIMEX.ARSystem.SetFieldsFromFilterAPI")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class SetFieldsFromFilterAPI: DORVIMEX.ARSystem.SetFieldsAction
	{
		/// <summary>
		/// Offsets match the filter API assign struct: the service name at 0, the input values at 1.
		/// </summary>
		[ARStructMemTypeInfoAttribute(Name = "serviceName", Offset = 0)]
		private string					_serviceName;
		[ARStructMemTypeInfoAttribute(Name = "inputValues", Offset = 1)]
		private ArrayList				_inputValues;

		/// <summary>
		/// Default constructor for <see cref="DORVIMEX.ARSystem.SetFieldsFromFilterAPI"/> class.
		/// </summary>
		public SetFieldsFromFilterAPI() : base() {}

		/// <summary>
		/// For internal use only. The filter API struct is read from the first field assignment,
		/// path 0, 0, 1, 1 - the slot SetFieldsAction.ToVariant writes back to. Input values that are
		/// value assignments become plain values (the form Util.ConvertToARAssignmentList writes);
		/// any other kind of input assignment is kept raw.
		/// </summary>
		internal SetFieldsFromFilterAPI (object[] rawData, Server server) : base(rawData, server)
		{
			ServiceName = (string)Util.GetAt(rawData, 0, 0, 1, 1, 0);
			InputValues = new ArrayList();
			foreach (object[] input in ARTypeMgr.Instance.ArrayListFromVariant(null, (object[])Util.GetAt(rawData, 0, 0, 1, 1, 1), server))
			{
				InputValues.Add(Convert.ToInt32(input[0]) == Constants.AR_ASSIGN_TYPE_VALUE ? Util.ConvertFromARValue((object[])input[1], false, true) : input);
			}
		}

		internal static object ToVariant(object given, Server server)
		{
			SetFieldsAction castGiven  = given as SetFieldsAction;
			if(castGiven == null)
			{
				return given;
			}
			// All conversion for this type happens in the base method's SetFieldsFromFilterAPI
			// branch, which writes the service name and the input values.
			return (object[])SetFieldsAction.ToVariant(given, server);
		}
		/// <summary>
		/// Name of the filter API service called.
		/// </summary>
		public string ServiceName
		{
			get {return _serviceName;}
			set {_serviceName = value;}
		}
		/// <summary>
		/// Values passed to the service.
		/// </summary>
		public ArrayList InputValues
		{
			get {return _inputValues;}
			set {_inputValues = value;}
		}
	}
}
