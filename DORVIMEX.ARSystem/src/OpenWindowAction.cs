namespace DORVIMEX.ARSystem
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;

	/// <summary>
	/// OpenWindowAction class which represents an open window action.
	/// </summary>

	[Guid("07ec16c5-6407-4040-b1dd-956801b1fe62")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.OpenWindowAction")]
	public class OpenWindowAction : Action 
	{
		#region Private Fields

		[ARStructMemTypeInfo(Name = "serverName", Offset = 0)]
		private string _serverName;

		[ARStructMemTypeInfo(Name = "formName", Offset = 1)]
		private string _formName;

		[ARStructMemTypeInfo(Name = "vuiLabel", Offset = 2)]
		private string _vuiLabel;

		[ARStructMemTypeInfo(Name = "closeBox", Offset = 3)]
		private bool _closeBox;

		[ARStructMemTypeInfo(Name = "inputValueFieldPairs", Offset = 4)]
		private ArrayList _inputValueFieldPairs;

		[ARStructMemTypeInfo(Name = "outputValueFieldPairs", Offset = 5)]
		private ArrayList _outputValueFieldPairs;

		[ARStructMemTypeInfo(Name = "windowMode", Offset = 6)]
		private int _windowMode;

		[ARStructMemTypeInfo(Name = "targetLocation", Offset = 7)]
		private string _targetLocation;

		[ARStructMemTypeInfo(Name = "query", Offset = 8)]
		private string _query;

		[ARStructMemTypeInfo(Name = "noMatchContinue", Offset = 9)]
		private bool _noMatchContinue;

		[ARStructMemTypeInfo(Name = "suppressEmptyLst", Offset = 10)]
		private bool _suppressEmptyLst;

		[ARStructMemTypeInfo(Name = "msg", Offset = 11)]
		private MessageAction _msg;

		[ARStructMemTypeInfo(Name = "pollinginterval", Offset = 12)]
		private uint _pollinginterval;

		[ARStructMemTypeInfo(Name = "reportString", Offset = 13)]
		private string _reportString;

		[ARStructMemTypeInfo(Name = "sortList", Offset = 14)]
		private ArrayList _sortList;

		private bool _inputByLikeIds;
		private bool _isInputSetToDefaults;
		private bool _outputByLikeIds;
		private bool _isOutputSetToDefaults;
		private string _sampleServer;
		private string _sampleForm;

		#endregion 

		#region Public Interfaces

		public OpenWindowAction()
		{
		}

		/// <summary>
		/// Called by AddActiveLink to create an OpenWindowAction instance for AddActiveLink based on the raw API data.
		/// </summary>
		/// <param name="rawData"></param>
		/// <param name="server"></param>
		internal OpenWindowAction(Object[] rawData, Server server)
		{
			// The server and form names are written to the session as well as to the action,
			// because the session values drive the name resolution and field assignment conversion
			// that follow.
			server.Session.SecondaryServerName = this.ServerName = (string) Util.GetAt(rawData, new int[] { 0 });
			server.Session.CurrentRemoteForm = this.FormName = (string) Util.GetAt(rawData, new int[] { 1 });
	
			try
			{
				// When the session holds a sample server and form for this action, they replace
				// the raw names in the session; the lookup uses CurrentActionIndex - 1, so the
				// index is treated as one-based.
				if (server.Session.CurrentOpenWindowSampleServerForms != null && 
					server.Session.CurrentOpenWindowSampleServerForms[server.Session.CurrentActionIndex - 1] != null &&
					server.Session.CurrentOpenWindowSampleServerForms[server.Session.CurrentActionIndex - 1] is Array)
				{
					server.Session.SecondaryServerName = this.SampleServer = (string) ((object[]) server.Session.CurrentOpenWindowSampleServerForms[server.Session.CurrentActionIndex - 1])[0];
					server.Session.CurrentRemoteForm = this.SampleForm = (string) ((object[]) server.Session.CurrentOpenWindowSampleServerForms[server.Session.CurrentActionIndex - 1])[1];
				}
			}
			catch (Exception)
			{
				// ignore exceptions
			}

			// A server name of "@" or one ending in "*" stands for the primary server of the
			// session.
			if (server.Session.SecondaryServerName != null) 
			{
				if (server.Session.SecondaryServerName.Equals("@") || server.Session.SecondaryServerName.EndsWith("*"))
				{
					server.Session.SecondaryServerName = server.Session.PrimaryServerName;
				}
			}

			// The placeholders "@", "*", "CURRENT SCREEN" and "CURRENT TRANSACTION" all resolve to
			// the local form.
			if (server.Session.CurrentRemoteForm != null)
			{
				if (server.Session.CurrentRemoteForm.Equals("@") || server.Session.CurrentRemoteForm.Equals("*") ||
					server.Session.CurrentRemoteForm.Equals("CURRENT SCREEN") || 
					server.Session.CurrentRemoteForm.Equals("CURRENT TRANSACTION"))
				{
					server.Session.CurrentRemoteForm = server.Session.CurrentLocalForm;
				}
			}

			this.VuiLabel = (string) Util.GetAt(rawData, new int[] { 2 });
			this.CloseBox = (Convert.ToInt32(Util.GetAt(rawData, new int[] { 3 })) == 0 ? false : true);

			// Input assignments flow from the current form into the opened window, so local and
			// remote forms are swapped for this one call and then restored. The restore must come
			// before the output list is built.
			string localForm = server.Session.CurrentLocalForm;
			string remoteForm = server.Session.CurrentRemoteForm;
			server.Session.CurrentLocalForm = remoteForm;
			server.Session.CurrentRemoteForm = localForm;
			this.InputValueFieldPairs = Util.BuildFieldAssignmentList(
											Util.GetAt(rawData, new int[] { 4 }),
											server.Session.GetServer(server.Session.SecondaryServerName),
											server.Session.CurrentLocalForm,
											server.Session.CurrentRemoteForm,
											out _inputByLikeIds,
											out _isInputSetToDefaults); 
			server.Session.CurrentLocalForm = localForm;
			server.Session.CurrentRemoteForm = remoteForm;
		
			// Output assignments are built with the forms in their normal order and with the same
			// secondary server as the input list.
			this.OutputValueFieldPairs = Util.BuildFieldAssignmentList(
											Util.GetAt(rawData, new int[] { 5 }),
											server.Session.GetServer(server.Session.SecondaryServerName),
											server.Session.CurrentLocalForm,
											server.Session.CurrentRemoteForm,
											out _outputByLikeIds, 
											out _isOutputSetToDefaults); 

			this.WindowMode = Convert.ToInt32(Util.GetAt(rawData, new int[] { 6 }));
			this.TargetLocation = (string) Util.GetAt(rawData, new int[] { 7 });
			// The query is formatted against the resolved remote form, so it relies on the
			// placeholder handling above having run first.
			this.Query = server.FormatQualification(server.Session.CurrentRemoteForm, Util.GetAt(rawData, new int[] { 8}));
			this.NoMatchContinue = (Convert.ToInt32(Util.GetAt(rawData, new int[] { 9 })) == 0 ? false : true);
			this.SuppressEmptyList = (Convert.ToInt32(Util.GetAt(rawData, new int[] { 10 })) == 0 ? false : true);
			this.Msg = (MessageAction) ARTypeMgr.Instance.ObjectFromVariant(typeof(MessageAction), Util.GetAt(rawData, new int[] { 11 }), server);
			this.PollingInterval = Convert.ToUInt32(Util.GetAt(rawData, new int[] { 12 }));
			this.ReportString = (string) Util.GetAt(rawData, new int[] { 13 });
			// The sort list is built with Type.GetType("Unknown"), which gives a null element
			// type.
			this.SortList = ARTypeMgr.Instance.ArrayListFromVariant(Type.GetType("Unknown"), (Object[])Util.GetAt(rawData, new int[] { 14 }), server);
		}

		internal static OpenWindowAction createInstance(Object[] rawData, Server server)
		{
			return new OpenWindowAction(rawData, server);
		}
		
		/// <summary>
		/// Converts an OpenWindowAction into the fifteen-slot array that matches the member offsets
		/// above. Any other object is returned unchanged. The call updates the session's server and
		/// form names as a side effect.
		/// </summary>
		internal static Object ToVariant(Object given, Server server)
		{
			OpenWindowAction action = given as OpenWindowAction;

			if (action == null)
			{
				return given;
			}

			Object[] variant = new Object[15];

			variant[0] = action.ServerName;
			variant[1] = action.FormName;
			variant[2] = action.VuiLabel;
			variant[3] = (action.CloseBox ? 1 : 0);

			server.Session.PrimaryServerName = server.ServerName;
			server.Session.SecondaryServerName = action.ServerName;

			// A name wrapped in "$" is a runtime value, so the stored sample server is used for
			// field and qualification resolution. The raw name still goes into the array.
			if (server.Session.SecondaryServerName != null && 
				server.Session.SecondaryServerName.StartsWith("$") &&
				server.Session.SecondaryServerName.EndsWith("$"))
			{
				server.Session.SecondaryServerName = action.SampleServer;
			}

			if (server.Session.SecondaryServerName != null) 
			{
				if (server.Session.SecondaryServerName.Equals("@") || server.Session.SecondaryServerName.Equals("*") ||
					server.Session.SecondaryServerName.Equals("CURRENT SCREEN") || 
					server.Session.SecondaryServerName.Equals("CURRENT TRANSACTION"))
				{
					server.Session.SecondaryServerName = server.Session.PrimaryServerName;
				}
			}

			// The form names are resolved the same way as the server name: "$...$" becomes the
			// sample form, and the placeholders become the local form.
			server.Session.CurrentRemoteForm = action.FormName;

			if (server.Session.CurrentRemoteForm != null &&
				server.Session.CurrentRemoteForm.StartsWith("$") && server.Session.CurrentRemoteForm.EndsWith("$"))
			{
				server.Session.CurrentRemoteForm = action.SampleForm;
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

			// Input pairs are converted against the secondary server with the local and remote
			// forms swapped, as the constructor reads them.
			variant[4] = Util.ConvertToARFieldAssignmentList(action.InputValueFieldPairs,
																	server.Session.GetServer(server.Session.SecondaryServerName),
																	server.Session.CurrentRemoteForm,
																	server.Session.CurrentLocalForm,
																	false, // byLikeIds option is only for filters
																	false); // isSetToDefaults option is only for filters

			// Output pairs use the same secondary server with the forms in their normal order, as
			// the constructor reads them.
			variant[5] = Util.ConvertToARFieldAssignmentList(action.OutputValueFieldPairs,
																	server.Session.GetServer(server.Session.SecondaryServerName),
																	server.Session.CurrentLocalForm,
																	server.Session.CurrentRemoteForm,
																	false, // byLikeIds option is only for filters
																	false); // isSetToDefaults option is only for filters


			variant[6] = action.WindowMode;
			variant[7] = action.TargetLocation;
			variant[8] = server.ParseSetIfQualification(server.Session.CurrentRemoteForm, server.Session.CurrentLocalForm, action.Query);
			variant[9] = (action.NoMatchContinue ? 1 : 0);
			variant[10] = (action.SuppressEmptyList ? 1 : 0);
			variant[11] = ARTypeMgr.Instance.toVariant(action.Msg);
			variant[12] = action.PollingInterval;
			variant[13] = action.ReportString;
			variant[14] = ARTypeMgr.Instance.toVariant(action.SortList);

			return variant;
		}

		#endregion

		#region Properties

		/// <summary>
		/// name of the server that the target form is on
		/// </summary>
		public string ServerName 
		{ 
			get { return _serverName; }
			set { _serverName = value; }
		}

		/// <summary>
		/// the name of the form to displayed. 
		/// </summary>
		public string FormName 
		{
			get { return _formName; }
			set { _formName = value; }
		}

		/// <summary>
		/// label of default view
		/// </summary>
		public string VuiLabel 
		{
			get { return _vuiLabel; }
			set { _vuiLabel = value; }
		}

		/// <summary>
		/// indicates if there is a close box
		/// </summary>
		public bool CloseBox 
		{
			get { return _closeBox; }
			set { _closeBox = value; }
		}

		/// <summary>
		/// fieldid-value pairs for input
		/// </summary>
		public ArrayList InputValueFieldPairs 
		{
			get { return _inputValueFieldPairs; }
			set { _inputValueFieldPairs = value; }
		}

		/// <summary>
		/// fieldid-value pairs for output
		/// </summary>
		public ArrayList OutputValueFieldPairs 
		{
			get { return _outputValueFieldPairs; }
			set { _outputValueFieldPairs = value; }
		}

		public int WindowMode 
		{
			get { return _windowMode; }
			set { _windowMode = value; }
		}

		/// <summary>
		/// Currently used only in Active Links to change the screen that's
		/// currently open
		/// </summary>
		public string TargetLocation 
		{
			get { return _targetLocation; }
			set { _targetLocation = value; }
		}

		/// <summary>
		/// qualification used to query the target form
		/// </summary>
		public string Query 
		{
			get { return _query; }
			set { _query = value; }
		}

		/// <summary>
		/// Keep executing the remaining actions if no entries match.
		///	If this value is false, AR System stops running the ARActionStruct, 
		///	returns a status code to the client, and then waits for another event
		///	to trigger the ARActionStruct.  This option is ignored during 
		/// connect operations.
		/// </summary>
		public bool NoMatchContinue 
		{ 	
			get { return _noMatchContinue; }
			set { _noMatchContinue = value; }
		}

		public bool SuppressEmptyList 
		{ 	
			get { return _suppressEmptyLst; }
			set { _suppressEmptyLst = value; }
		}

		public MessageAction Msg 
		{
			get { return _msg; }
			set { _msg = value; }
		}

		/// <summary>
		/// polling interval in seconds for OpenWindowPolling
		/// </summary>
		public uint PollingInterval 
		{ 	
			get { return _pollinginterval; }
			set { _pollinginterval = value; }
		}

		/// <summary>
		/// the report name, without the device specifier string
		/// </summary>
		public string ReportString 
		{ 	
			get { return _reportString; }
			set { _reportString = value; }
		}

		/// <summary>
		/// sort list for sorted-list search option
		/// </summary>
		public ArrayList SortList 
		{ 	
			get { return _sortList; }
			set { _sortList = value; }
		}

		/// <summary>
		/// Changing the matching-ids mode throws away the existing input pairs, because pairs built
		/// under one mode are not kept under the other. Setting the same value keeps them.
		/// </summary>
		public bool IsInputByMatchingIds
		{
			get { return _inputByLikeIds; }
			set 
			{
				if (_inputByLikeIds == value)
				{
					return;
				}

				this.InputValueFieldPairs = new ArrayList();
				_inputByLikeIds = value;
			}
		}

		/// <summary>
		/// Changing the set-to-defaults mode also replaces the input pairs with an empty list.
		/// </summary>
		public bool IsInputSetToDefaults
		{
			get { return _isInputSetToDefaults; }
			set 
			{
				if (_isInputSetToDefaults == value)
				{
					return;
				}

				this.InputValueFieldPairs = new ArrayList();
				_isInputSetToDefaults = value;
			}
		}
		/// <summary>
		/// Toggling this flag clears the output pairs, the same as the input flag does.
		/// </summary>
		public bool IsOutputByMatchingIds
		{
			get { return _outputByLikeIds; }
			set 
			{
				if (_outputByLikeIds == value)
				{
					return;
				}

				this.OutputValueFieldPairs = new ArrayList();
				_outputByLikeIds = value;
			}
		}

		/// <summary>
		/// Toggling this flag replaces the output pairs with an empty list.
		/// </summary>
		public bool IsOutputSetToDefaults
		{
			get { return _isOutputSetToDefaults; }
			set 
			{
				if (_isOutputSetToDefaults == value)
				{
					return;
				}

				this.OutputValueFieldPairs = new ArrayList();
				_isOutputSetToDefaults = value;
			}
		}

		/// <summary>
		/// The sample server for the action.
		/// </summary>
		public string SampleServer
		{
			get { return _sampleServer; }
			set { _sampleServer = value; }
		}

		/// <summary>
		/// The sample form for the action.
		/// </summary>
		public string SampleForm
		{
			get { return _sampleForm; }
			set { _sampleForm = value; }
		}

		#endregion // Properties
	}
}
