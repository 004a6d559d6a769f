namespace DORVIMEX.ARSystem
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;

	/// <summary>
	/// PushFieldsAction class which basically represents the C structure
	/// ARPushFieldsActionStruct.
	/// </summary>
	[Guid("2ecd7391-b9c8-4fb5-a16b-5fb08d679cf8")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.PushFieldsAction")]
	[ARStructTypeInfo(Name = "ARPushFieldsActionStruct", NumberOfMembers = 3)]
	public class PushFieldsAction : Action
	{
		#region Private Fields
		[ARStructMemTypeInfo(Name = "pushFieldsList", Offset=0)]
		private ArrayList _fieldAssignments;

		[ARStructMemTypeInfo(Name = "sampleServer", Offset=1)]
		private string _sampleServer;

		[ARStructMemTypeInfo(Name = "sampleForm", Offset=2)]
		private string _sampleForm;
	 
		private string _toServer;
		private string _toForm;
		private string _pushIfQual;
		private uint _noMatchOption;
		private uint _multiMatchOption;
		private bool _byLikeIds;
		private bool _isSetToDefaults;
		#endregion

		#region Public Interfaces

		/// <summary>
		/// PushFieldsAction constructor.
		/// </summary>
		public PushFieldsAction()
		{	
		}

		/// <summary>
		/// Constructor for creating a <b>DORVIMEX.ARSystem.PushFieldsAction</b> from raw API data.
		/// </summary>
		/// <param name="rawData">raw API data.</param>
		/// <param name="server">the DORVIMEX.ARSystem.Server instance.</param>
		internal PushFieldsAction(Object[] rawData, Server server)
		{
			this.SampleServer = (string) Util.GetAt(rawData, new int[] { 1 });
			this.SampleForm = (string) Util.GetAt(rawData, new int[] { 2 });
			// The target server, form, qualification and match options are taken from the first
			// assignment's entry at index [0,0,0], so every assignment is assumed to share one
			// target.
			Object[] rawTarget = (Object[]) Util.GetAt(rawData, new int[] { 0, 0, 0 });
			PushToServer  = (string) rawTarget[0];

			// A "$...$" target uses the sample server. "*", "@" and the current server name keep
			// the given server, and any other name switches to that server in the same session.
			if (PushToServer.StartsWith("$") && PushToServer.EndsWith("$"))
			{
				server = server.Session.GetServer(SampleServer);
			}
			else if (PushToServer != "*" && PushToServer != "@" && PushToServer != server.ServerName)
			{
				server = server.Session.GetServer(PushToServer);
			}

			server.Session.CurrentRemoteForm = PushToForm = (string) rawTarget[1];

			// A "$...$" form resolves to the sample form. A null PushToForm throws here before the
			// later null check is reached.
			if (server.Session.CurrentRemoteForm.StartsWith("$") && server.Session.CurrentRemoteForm.EndsWith("$"))
			{
				server.Session.CurrentRemoteForm = SampleForm;
			}

			if (server.Session.CurrentRemoteForm != null)
			{
				if (server.Session.CurrentRemoteForm.Equals("@") || server.Session.CurrentRemoteForm.Equals("*") ||
					server.Session.CurrentRemoteForm.Equals("CURRENT SCREEN") || 
					server.Session.CurrentRemoteForm.Equals("CURRENT TRANSACTION"))
				{
					server.Session.CurrentRemoteForm = server.Session.CurrentLocalForm;
				}
			}

			PushIfQualification = server.FormatQualification(server.Session.CurrentRemoteForm, Util.GetAt(rawTarget, new int[] { 2 }));
			// Casting unboxes the values directly, so the raw data must hold them as uint or the
			// cast throws.
			NoMatchOption = (uint) rawTarget[5];
			MultiMatchOption = (uint) rawTarget[6];
			ArrayList fieldAssignments = new ArrayList();
			Object[] rawValuePairs = (Object[]) Util.GetAt(rawData, new int[] { 0 });
			
			if (rawValuePairs != null && rawValuePairs.Length > 0)
			{
				foreach (Object rawValuePair in rawValuePairs)
				{
					Object[] rawField = (Object[]) Util.GetAt((Object[]) rawValuePair, new int[] { 0 });
					Object[] rawAssignment = (Object[]) Util.GetAt((Object[]) rawValuePair, new int[] { 1 });
					uint fieldId = (uint) Util.GetAt(rawField, new int[] { 4 });

					// Field id 98 marks push by matching ids, and 97 marks set to defaults. Either
					// one ends the loop, which is safe because each setter also resets
					// FieldAssignments before the final assignment.
					if (fieldId == Constants.AR_LIKE_ID)
					{
						this.IsAssignmentsByMatchingIds = true;
						break;
					}

					if (fieldId == Constants.AR_SET_DEFAULTS_ID)
					{
						this.IsAssignmentSetToDefaults = true;
						break;
					}

					// The current field id is stored on the session so FormatAssignment can
					// resolve the value for this field.
					server.Session.CurrentFieldId = fieldId;

					// Assignment types without a case, such as NULL, keep "" as their value.
					Object assignment = "";
					switch ((uint) Util.GetAt((Object[]) rawValuePair, new int[] { 1, 0 }))
					{
							 // * NULL type does not have value assignment

							 // * CHAR type assignment
						case 1:
							assignment = Util.ConvertFromARValue(((Object[]) Util.GetAt((Object[]) rawValuePair, new int[] { 1, 1 })), false, true);
							break;

							// * DISPLAY type assignment
						case 3:
							assignment = "$PROCESS$ " + (String) Util.GetAt((Object[]) rawValuePair, new int[] { 1, 1 });
							break;

							// * DDE type assignment

						case 6:
							String ddeViewID = (String) Util.GetAt((Object[]) rawValuePair, new int[] { 1, 1, 0 });
							String ddeFormName = (String) Util.GetAt((Object[]) rawValuePair, new int[] { 1, 1, 1 });
							String ddeQueryFieldID = (String) Util.GetAt((Object[]) rawValuePair, new int[] { 1, 1, 2 });
							String ddeTargetFieldID = (String) Util.GetAt((Object[]) rawValuePair, new int[] { 1, 1, 4 });							
							// The result has the form "$DDE$ view;form;target" with ";query" added
							// only when a query field id is present. For example, "$DDE$ v;F;7;3".
							assignment = "$DDE$ " + ddeViewID + ";" + ddeFormName + ";" + ddeTargetFieldID + (ddeQueryFieldID.Length > 0 ? ";" : "") + ddeQueryFieldID;
							break;

							// * PROCESS type assignment
						case 8:
							assignment = "$" + Util.GetAt(rawValuePair, new int[] { 1, 1, 2 }).ToString() + "$";
							break;

							// * VALUE type assignment
						case 2:
						case 4:
						case 5:
							assignment = server.EncodeAssignment(rawAssignment);
							assignment = server.FormatAssignment(server.Session.CurrentRemoteForm, server.Session.CurrentFieldId, server.Session.CurrentLocalForm, assignment);							
							break;

							// * CASETOCASE type assignment
						case 7:
							assignment = "$" + Util.GetAt(rawValuePair, new int[] { 1, 1, 2 }).ToString() + "$";
							break;

						default:
							// * NULL type does not have value assignment
							break;
					}

					// Each entry is a two-element array holding the field id and the encoded
					// value.
					fieldAssignments.Add(new Object[] { fieldId, assignment });
				}
			}
			this.FieldAssignments = fieldAssignments;
		}

		/// <summary>
		/// Called by AddActiveLink to create an DORVIMEX.ARSystem.PushFieldsAction instance for AddActiveLink based on the raw API data.
		/// </summary>
		/// <param name="rawData">raw API data.</param>
		/// <param name="server">the DORVIMEX.ARSystem.Server instance.</param>
		/// <returns>the DORVIMEX.ARSystem.PushFieldsAction instance.</returns>
		internal static PushFieldsAction createInstance(Object[] rawData, Server server)
		{
			return new PushFieldsAction(rawData, server);
		}
  		#endregion 

		#region Properties

		/// <summary>
		/// The SampleServer for the action.
		/// </summary>
		public string SampleServer	
		{
			get { return _sampleServer; }
			set { _sampleServer = value; }
		}

		/// <summary>
		/// The SampleForm for the action.
		/// </summary>
		public string SampleForm	
		{
			get { return _sampleForm; }
			set { _sampleForm = value; }
		}

		/// <summary>
		/// List of assignments for a push or set fields action 
		/// </summary>
		public ArrayList FieldAssignments
		{
			get { return _fieldAssignments; }
			set { _fieldAssignments = value; }
		}

		/// <summary>
		/// The server to which to push field values
		/// </summary>
		public string PushToServer
		{
			get { return _toServer; }
			set { _toServer = value; }
		}

		/// <summary>
		/// The form into which the results of a push or set fields action is to set.
		/// </summary>
		public string PushToForm
		{
			get { return _toForm; }
			set { _toForm = value; }
		}

		/// <summary>
		/// The qualification for the push fields action.
		/// </summary>
		public string PushIfQualification
		{
			get { return _pushIfQual; }
			set { _pushIfQual = value; }
		}

		/// <summary>
		/// What to do if no entries match the qualification specified when pushing or setting fields.
		///
		///NO_ACTION = 0,
		///	Ignore the request.
		///SET_TO_DEFAULT = 1,
		///	Set the entrys' field values to default.
		///ANY_VALUE = 2,
		///	Pick any value.  If no entries match, AR System raises an error. 
		///	If the source form has a match and the target form does not, AR System reports a status error message, 
		///	but continues with other non-push or non-set field operations in the request. 
		///ANY_NONNULL = 3
		///	Pick any value except NULL.
		/// </summary>
		public uint NoMatchOption
		{
			get { return _noMatchOption; }
			set { _noMatchOption = value; }
		}

		/// <summary>
		/// What to do if more than one entry matches the qualification specified when pushing or setting fields.
		///
		///NO_ACTION  = 0
		///	Do nothing.
		///ANY_VALUE = 1
		///	Pick any value.  This generates Notes logged to the <i>arerror.log</i> file.
		///	
		///	If the matching field is a character, diary, selection or integer field, use the ANY_NONNULL = 2 option.
		///ANY_NONNULL = 2
		///	Pick an entry without a NULL value.  If all matching entries have a NULL value, log a status note to the <i>arerror.log</i> file.
		///ERROR = 3
		///	Log an error to the <i>arerror.log</i> file.
		/// </summary>
		public uint MultiMatchOption
		{
			get { return _multiMatchOption; }
			set { _multiMatchOption = value; }
		}

		/// <summary>
		/// Update matching field ids.
		/// </summary>
		public bool IsAssignmentsByMatchingIds
		{
			get { return _byLikeIds; }
			set 
			{
				if (_byLikeIds == value)
				{
					return;
				}

				this.FieldAssignments = new ArrayList();
				_byLikeIds = value;
			}
		}

		/// <summary>
		/// Sets assignments to defaults.
		/// </summary>
		public bool IsAssignmentSetToDefaults
		{
			get { return _isSetToDefaults; }
			set 
			{
				if (_isSetToDefaults == value)
				{
					return;
				}

				this.FieldAssignments = new ArrayList();
				_isSetToDefaults = value;
			}
		}

		#endregion // Properties
	}
}
