/*
 * Converts set-fields actions between the nested object-array structures of the AR field
 * assignment list and typed action objects, in both directions. createInstance walks the raw list
 * depth-first for the first assignment that reads from another source, picks the subclass from
 * that assignment's type code, and copies source details such as server, form, qualifier, SQL text
 * and match options. The protected constructor and ToVariant resolve server and form names through
 * the shared server.Session state: `$...$` names take the sample values, and current-context names
 * map to the primary server or local form. Callers must set those session names before
 * constructing an action. ToVariant builds the assignment list, then FixARAssignFieldStruct writes
 * the source details back into every matching nested struct.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem {

	/// <summary>
	/// Serves as a base object for all types of set fields action.Inherits from Action.
	/// <seealso cref="DORVIMEX.ARSystem.SetFieldsFromCurrent"/>
	/// <seealso cref="DORVIMEX.ARSystem.SetFieldsFromForm"/> 
	/// <seealso cref="DORVIMEX.ARSystem.SetFieldsFromSQL"/>
	/// </summary>
	[Guid("556DF2FE-69A0-400a-B908-C38CDEB52BF0")]
	[ProgId("DORVIMEX.ARSystem.SetFieldsAction")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(false)]
	public abstract class SetFieldsAction: DORVIMEX.ARSystem.Action
	{
		/// <summary>
		/// Assign type codes, read from slot 0 of an ARAssignStruct array;
		/// GetFirstARAssignFieldStruct and FixARAssignFieldStruct branch on them.
		/// </summary>
		private const uint				AssignTypeNone = 0;
		private const uint				AssignTypeValue = 1;
		private const uint				AssignTypeField = 2;
		private const uint				AssignTypeArithOp = 4;
		private const uint				AssignTypeFunction = 5;
		private const uint				AssignTypeSql = 7;
		private const uint				AssignTypeFilterApi = 8;
		/// <summary>
		/// Arithmetic operator code that takes only the operand in slot 2, so the struct walks skip
		/// slot 1 for it.
		/// </summary>
		private const uint				ArithOpNegate = 6;
		/// <summary>
		/// Match option codes written into field and SQL source structs when ToVariant converts a
		/// filter API action.
		/// </summary>
		private const uint				NoMatchNoAction = 3;
		private const uint				MultiMatchNoAction = 6;

		/// <summary>
		/// Typed assignments built from rawData[0]; the two flag setters replace it with an empty
		/// list whenever their value changes.
		/// </summary>
		private ArrayList				_fieldAssignments;
    /// <summary>
    /// Offsets match the rawData slots read by the constructor and written by ToVariant: 1 for the
    /// sample server, 2 for the sample form.
    /// </summary>
    [ARStructMemTypeInfoAttribute(Name = "sampleServer", Offset = 1)]
		private string					_sampleServer;
    [ARStructMemTypeInfoAttribute(Name = "sampleForm", Offset = 2)]
		private string					_sampleForm;
		/// <summary>
		/// Both keep the names as read, before any placeholder resolution, so ToVariant can resolve
		/// them again against the current session.
		/// </summary>
		private string					_fromServer;
		private string					_readValuesFrom;
		private bool					_byLikeIds;
		private bool					_isSetToDefaults;
	
		/// <summary>
		/// Default constructor for <see cref="DORVIMEX.ARSystem.SetFieldsAction"/> class.
		/// </summary>
		public SetFieldsAction() : base() {}
		
		/// <summary>
		/// For internal use only.
		/// </summary>
		protected SetFieldsAction(object[] rawData, Server server)
		{	
			// Captured before the resolution below changes the session, so FromServer keeps the
			// unresolved name.
			FromServer = server.Session.SecondaryServerName;
			SampleServer = (string) rawData[1];
	      // A name wrapped in `$` takes the sample server name, e.g. "$SERVER$" with sample server
	      // "ARS1" becomes "ARS1".
	      if(server.Session.SecondaryServerName != null && server.Session.SecondaryServerName.StartsWith("$") && server.Session.SecondaryServerName.EndsWith("$"))
		  {			  
            server.Session.SecondaryServerName  = SampleServer;
	      }//$server$
	      if(server.Session.SecondaryServerName != null)
		  {		  			  
		  	  // "@" or a name ending in "*" (also as the sample server name) means the current
		  	  // server, so the primary server name is used instead.
		  	  if(server.Session.SecondaryServerName.Equals("@") || server.Session.SecondaryServerName.EndsWith("*"))
		  	  {
		  		server.Session.SecondaryServerName = server.Session.PrimaryServerName;
		  	  }
		  }
		  // Form names get the same treatment: a `$...$` name becomes the sample form, and the
		  // four current-context names become the local form.
		  SampleForm   = (string) rawData[2];
	      if(server.Session.CurrentRemoteForm != null && server.Session.CurrentRemoteForm.StartsWith("$") && server.Session.CurrentRemoteForm.EndsWith("$"))
		  {			  
            server.Session.CurrentRemoteForm  = SampleForm;
	      }//$form$
	      if(server.Session.CurrentRemoteForm != null)
		  {
		  	  if(server.Session.CurrentRemoteForm.Equals("@") || server.Session.CurrentRemoteForm.Equals("*") || server.Session.CurrentRemoteForm.Equals("CURRENT SCREEN") || server.Session.CurrentRemoteForm.Equals("CURRENT TRANSACTION"))
		  	  {
		  		server.Session.CurrentRemoteForm = server.Session.CurrentLocalForm;
		  	  }
		  }
		  
		  // The out arguments write the fields directly rather than through the properties, whose
		  // setters would empty FieldAssignments on a change.
		  FieldAssignments   = Util.BuildFieldAssignmentList(rawData[0], 
		  					server.Session.GetServer(server.Session.SecondaryServerName), 
		  					server.Session.CurrentLocalForm, server.Session.CurrentRemoteForm,
		  					out _byLikeIds, out _isSetToDefaults);
		}
		
		internal static SetFieldsAction createInstance(object[] rawData, Server server)
		{
			SetFieldsAction returnVal = null;
			// Only the first source-reading assignment decides the subclass; every later one is
			// ignored here.
			object[] fieldAssignStruct = GetFirstARAssignFieldStruct("ARFieldAssignList", (object[])rawData[0]);
			// The search returns only field, SQL or filter API structs, so the type is 2, 7 or 8,
			// or 0 when none is found; 0 falls through to SetFieldsFromCurrent.
			uint fieldAssignType = (fieldAssignStruct != null) ? System.Convert.ToUInt32(fieldAssignStruct[0]) : 0;

			switch (fieldAssignType)
			{
				case AssignTypeFilterApi:
					returnVal = new SetFieldsFromFilterAPI(rawData, server);
					break;
				case AssignTypeValue:
				case AssignTypeField:
				case AssignTypeArithOp:
				case AssignTypeFunction:
					// Slot 1 of a field-type struct holds the source: server at 0, form at 1,
					// qualifier at 2, no-match option at 5, multi-match option at 6.
					// FixARAssignFieldStruct writes the same offsets.
					string fromServer = (string)Util.GetAt(fieldAssignStruct, new int[] {1, 0});
					string fromForm = (string)Util.GetAt(fieldAssignStruct, new int[] {1, 1});
					// Ordinal, case-sensitive comparison; any other name switches to that server's
					// object from the session, e.g. "ARS2" while on "ARS1".
					if (fromServer != "*" && fromServer != "@" && fromServer != server.ServerName)
					{
						server = server.Session.GetServer(fromServer);
					}
					if (fromForm == "*" || fromForm == "@")
					{
						returnVal = new SetFieldsFromCurrent(rawData, server);
					}
					else
					{
						// Must come before construction, because the base constructor resolves
						// these session names and builds the assignments from them.
						server.Session.SecondaryServerName = fromServer;
						server.Session.CurrentRemoteForm = fromForm;
				    SetFieldsFromForm returnFromFormAction = new SetFieldsFromForm(rawData, server);

	    			    // Resolves the remote form again before the qualifier is formatted against
	    			    // the remote and local forms.
	    			    if(server.Session.CurrentRemoteForm != null && server.Session.CurrentRemoteForm.StartsWith("$") && server.Session.CurrentRemoteForm.EndsWith("$"))
            			  {			  
		              server.Session.CurrentRemoteForm  = returnFromFormAction.SampleForm;
	    			    }//$form$
        			    if(server.Session.CurrentRemoteForm != null)
		  			        {
		  	  				if(server.Session.CurrentRemoteForm.Equals("@") || server.Session.CurrentRemoteForm.Equals("*") || server.Session.CurrentRemoteForm.Equals("CURRENT SCREEN") || server.Session.CurrentRemoteForm.Equals("CURRENT TRANSACTION"))
		  	  				{
		  		      			server.Session.CurrentRemoteForm = server.Session.CurrentLocalForm;
		  	  				}
		  			        }

						returnFromFormAction.SetIfQualification = server.FormatSetIfQualification(server.Session.CurrentRemoteForm, server.Session.CurrentLocalForm, Util.GetAt(fieldAssignStruct, new int[] {1, 2}));
						// These unboxing casts require the slots to hold boxed uint values.
						returnFromFormAction.NoMatchOption = (uint)Util.GetAt(fieldAssignStruct, new int[] {1, 5});
						returnFromFormAction.MultiMatchOption = (uint)Util.GetAt(fieldAssignStruct, new int[] {1, 6});
						returnVal = returnFromFormAction;
						// Overwrites the value the constructor took from the session with the raw
						// source names, e.g. "@", which ToVariant later resolves.
						returnVal.FromServer = fromServer;
						returnVal.ReadValuesFrom = fromForm;
					}
					break;
				case AssignTypeSql:
					// SQL source layout in slot 1: server at 0, command at 1, no-match option at
					// 3, multi-match option at 4. The server object is not switched, so the
					// constructor resolves whatever names the session already holds.
					SetFieldsFromSQL returnFromSQLAction = new SetFieldsFromSQL(rawData, server);
					returnFromSQLAction.FromServer = (string)Util.GetAt(fieldAssignStruct, new int[] {1, 0});
					returnFromSQLAction.ReadValuesFrom = "SQL";
					returnFromSQLAction.SqlCommand = (string)Util.GetAt(fieldAssignStruct, new int[] {1, 1});
					returnFromSQLAction.NoMatchOption = (uint)Util.GetAt(fieldAssignStruct, new int[] {1, 3});
					returnFromSQLAction.MultiMatchOption = (uint)Util.GetAt(fieldAssignStruct, new int[] {1, 4});
					returnVal = returnFromSQLAction;
					break;
				// Also reached when no source struct exists, i.e. all values come from the current
				// context.
				case AssignTypeNone:
				default:
					returnVal = new SetFieldsFromCurrent(rawData, server);
					break;
			}
			return returnVal;
		}
		
		//
		//method in conforming with host Client
		//
		internal static object ToVariant(object given, Server server)

		{
			// Anything that is not a set-fields action is returned unchanged.
			SetFieldsAction castGiven  = given as SetFieldsAction;		
			if(castGiven == null)
			{
				return given;
			}

			// Same three-slot layout the constructor reads: assignments, sample server, sample
			// form.
			object[] returnVal = new object[3];
			// Ensures current-context names below map to this server; e.g. SetFieldsFromCurrent
			// stores "CURRENT SCREEN", which becomes server.ServerName.
			server.Session.PrimaryServerName = server.ServerName;
			server.Session.SecondaryServerName = castGiven.FromServer;
	      if(server.Session.SecondaryServerName != null && server.Session.SecondaryServerName.StartsWith("$") && server.Session.SecondaryServerName.EndsWith("$"))
		  {			  
            server.Session.SecondaryServerName  = castGiven.SampleServer;
	      }
	      if(server.Session.SecondaryServerName != null)
		  {
		  	  if(server.Session.SecondaryServerName.Equals("@") || server.Session.SecondaryServerName.Equals("*") || server.Session.SecondaryServerName.Equals("CURRENT SCREEN") || server.Session.SecondaryServerName.Equals("CURRENT TRANSACTION"))
		  	  {
		  		server.Session.SecondaryServerName = server.Session.PrimaryServerName;
		  	  }
		  }
			server.Session.CurrentRemoteForm = castGiven.ReadValuesFrom;
	      if(server.Session.CurrentRemoteForm != null && server.Session.CurrentRemoteForm.StartsWith("$") && server.Session.CurrentRemoteForm.EndsWith("$"))
		  {			  
            server.Session.CurrentRemoteForm  = castGiven.SampleForm;
	      }//$form$
	      if(server.Session.CurrentRemoteForm != null)
		  {
		  	  if(server.Session.CurrentRemoteForm.Equals("@") || server.Session.CurrentRemoteForm.Equals("*") || server.Session.CurrentRemoteForm.Equals("CURRENT SCREEN") || server.Session.CurrentRemoteForm.Equals("CURRENT TRANSACTION"))
		  	  {
		  		server.Session.CurrentRemoteForm = server.Session.CurrentLocalForm;
		  	  }
		  }					 
			// Uses the names resolved above, so the order of the session updates matters.
			returnVal[0] = Util.ConvertToARFieldAssignmentList(castGiven.FieldAssignments, 
								server.Session.GetServer(server.Session.SecondaryServerName), 
								server.Session.CurrentLocalForm, server.Session.CurrentRemoteForm,
								castGiven.IsAssignmentsByMatchingIds, castGiven.IsAssignmentSetToDefaults);
			returnVal[1] = ARTypeMgr.Instance.toVariant(castGiven.SampleServer);
			returnVal[2] = ARTypeMgr.Instance.toVariant(castGiven.SampleForm);
			
			// Current-context actions keep the list exactly as converted, with no source structs
			// patched.
			if(castGiven is SetFieldsFromCurrent)
			{
			}
			else if(castGiven is SetFieldsFromFilterAPI)
			{
                string serviceName = ((SetFieldsFromFilterAPI)castGiven).ServiceName;
				// Writes the service name into slot 0 of every filter API struct in the list; the
				// other arguments only matter for field and SQL structs.
				FixARAssignFieldStruct("ARFieldAssignList", 
						(object[])returnVal[0], "", "", null, "", serviceName, 
						NoMatchNoAction, 
						MultiMatchNoAction);
				object serviceFieldAssigns = Util.ConvertToARAssignmentList(((SetFieldsFromFilterAPI)castGiven).InputValues, 
								server.Session.GetServer(server.Session.SecondaryServerName), 
								"User", AssignTypeFilterApi, server.Session.CurrentRemoteForm);
				((object[])((object[])((object[])((object[])returnVal[0])[0])[1])[1])[1] = serviceFieldAssigns;
			}
			else if(castGiven is SetFieldsFromForm)
			{
				string tmpServerName = "@";
				string tmpFormName = (server.Session.CurrentObjectType == Server.ObjectType.ActiveLink) ? "*" : "@";
				// Case-insensitive: when the source is this server, "@" is written. E.g. server
				// "ARS1" with secondary "ars1" keeps "@".
				if(string.Compare(server.ServerName, server.Session.SecondaryServerName, true) != 0)
				{
					tmpServerName = server.Session.SecondaryServerName;
				}
				tmpFormName = server.Session.CurrentRemoteForm;	

				// Turns the string produced by FormatSetIfQualification in createInstance back
				// into qualifier data for the struct.
				object tmpQualifier = server.ParseSetIfQualification(server.Session.CurrentRemoteForm, 
																	 server.Session.CurrentLocalForm, 
																	 ((SetFieldsFromForm)castGiven).SetIfQualification);
				FixARAssignFieldStruct("ARFieldAssignList", 
					(object[])returnVal[0], tmpServerName, 
					tmpFormName, tmpQualifier, "", "", 
					((SetFieldsFromForm)castGiven).NoMatchOption, 
					((SetFieldsFromForm)castGiven).MultiMatchOption);
			}
			else if(castGiven is SetFieldsFromSQL)
			{
				// SQL sources are always written with server "@"; the form and qualifier arguments
				// are ignored by the SQL branch.
				string tmpServerName = "@";
				string tmpSqlCommand = ((SetFieldsFromSQL)castGiven).SqlCommand;
				FixARAssignFieldStruct("ARFieldAssignList", 
					(object[])returnVal[0], tmpServerName, 
					"", "", tmpSqlCommand, "", 
					((SetFieldsFromSQL)castGiven).NoMatchOption, 
					((SetFieldsFromSQL)castGiven).MultiMatchOption);
			}
			
			return returnVal;
		}


		/// <summary>
		/// From server for <see cref="DORVIMEX.ARSystem.SetFieldsAction"/>
		/// </summary>
		public string FromServer
		{
			get { return _fromServer; }
			set { _fromServer = value; }
		}
		/// <summary>
		/// Read values from a server for <see cref="DORVIMEX.ARSystem.SetFieldsAction"/>
		/// </summary>
		public string ReadValuesFrom
		{
			get { return _readValuesFrom; }
			set { _readValuesFrom = value; }
		}
		/// <summary>
		/// Sample server name for <see cref="DORVIMEX.ARSystem.SetFieldsAction"/>
		/// </summary>
		public string SampleServer
		{
			get { return _sampleServer; }
			set { _sampleServer = value; }
		}
		/// <summary>
		/// Sample form for <see cref="DORVIMEX.ARSystem.SetFieldsAction"/>
		/// </summary>
		public string SampleForm
		{
			get { return _sampleForm; }
			set { _sampleForm = value; }
		}
		/// <summary>
		/// Field assignments for <see cref="DORVIMEX.ARSystem.SetFieldsAction"/>
		/// </summary>
		public ArrayList FieldAssignments
		{
			get { return _fieldAssignments; }
			set { _fieldAssignments = value; }
		}
		/// <summary>
		/// Indicates whether or not the assignments are by matching id's.
		/// </summary>
		public bool IsAssignmentsByMatchingIds
		{
			get { return _byLikeIds; }
			set
				{ if (_byLikeIds == value) return;  FieldAssignments = new ArrayList(); _byLikeIds = value; }
		}
		/// <summary>
		/// Indicates whether or not all the matching ids are set to default.
		/// </summary>
		public bool IsAssignmentSetToDefaults
		{
			get { return _isSetToDefaults; }
			set
				{ if (_isSetToDefaults == value) return;  FieldAssignments = new ArrayList(); _isSetToDefaults = value; }
		}

		/// <summary>
		/// Depth-first search keyed by the structure name string. Returns the first field, SQL or
		/// filter API assign struct, or null when there is none or the name is unrecognised.
		/// </summary>
		private static object[] GetFirstARAssignFieldStruct(string holderTypStr, object[] rawData)
		{
			uint fieldAssignType;
			object[] curRetVal;
			uint otherAssignType;
			object[] funcAssigns;
			
			if(holderTypStr.Equals("ARFieldAssignStruct"))
			{
				// Slot 1 of a field assignment holds its ARAssignStruct.
				return GetFirstARAssignFieldStruct("ARAssignStruct", (object[])rawData[1]);
			}
			else if(holderTypStr.Equals("ARAssignStruct"))
			{
					fieldAssignType = System.Convert.ToUInt32(rawData[0]);
					switch (fieldAssignType) {
					// Value assignments and unknown types hold no source, so the search continues
					// with the next candidate.
					default:
						return null;
					case AssignTypeFilterApi:
						return rawData;
					case AssignTypeField:
						return rawData;
					case AssignTypeArithOp:
						return GetFirstARAssignFieldStruct("ARArithOpAssignStruct", (object[])rawData[1]);
					case AssignTypeFunction:
						return GetFirstARAssignFieldStruct("ARFunctionAssignStruct", (object[])rawData[1]);
					case AssignTypeSql:
						return rawData;
					}
			}
			else if(holderTypStr.Equals("ARArithOpAssignStruct"))
			{
				// Slot 2 is searched first; slot 1 only when nothing was found and the operator is
				// not negate.
				curRetVal = GetFirstARAssignFieldStruct("ARAssignStruct", (object[])rawData[2]);
				otherAssignType = System.Convert.ToUInt32(rawData[0]);
				if(curRetVal == null && (otherAssignType != ArithOpNegate))
				{
					curRetVal = GetFirstARAssignFieldStruct("ARAssignStruct", (object[])rawData[1]);
				}
				return curRetVal;
			}
			else if(holderTypStr.Equals("ARFunctionAssignStruct"))
			{
				// Function arguments sit in slot 1, and the first argument that yields a source
				// wins.
				funcAssigns = (object[])rawData[1];
				foreach(object funcAssign in funcAssigns)
				{
					curRetVal = (GetFirstARAssignFieldStruct("ARAssignStruct", (object[])funcAssign));
					if(curRetVal != null)
					{
						return curRetVal;
					}
				}
			}
			else if(holderTypStr.Equals("ARFieldAssignList"))
			{
				foreach(object fieldAssign in rawData)
				{
					curRetVal = (GetFirstARAssignFieldStruct("ARFieldAssignStruct", 
																(object[])fieldAssign));
					if(curRetVal != null)
					{
						return curRetVal;
					}
				}
			}
			return null;
		}
		
		/// <summary>
		/// Walks the same shape as GetFirstARAssignFieldStruct but visits every match instead of
		/// stopping at the first. It overwrites source slots in place, so the caller's arrays
		/// change.
		/// </summary>
		private static void FixARAssignFieldStruct(string holderTypStr, object[] rawData, string serverName, string formName, object qualifier,
										 string sqlCommand, string serviceName, uint noMatchOption, uint multiMatchOption)
		{
			object[] curStructData;
			uint fieldAssignType;
			uint otherAssignType;
			object[] funcAssigns;
			
			if(holderTypStr.Equals("ARFieldAssignStruct"))
			{
				curStructData = (object[])rawData[1];
				FixARAssignFieldStruct("ARAssignStruct", curStructData, 
								serverName, formName, qualifier, sqlCommand, serviceName,
								noMatchOption ,multiMatchOption);
			}
			else if(holderTypStr.Equals("ARAssignStruct"))
			{
				fieldAssignType = System.Convert.ToUInt32(rawData[0]);
				switch (fieldAssignType) {
				default:
					return;
				case AssignTypeFilterApi:
					((object[])rawData[1])[0] = serviceName;
					break;
				// Offsets match those read in createInstance for field sources.
				case AssignTypeField:
					((object[])rawData[1])[0] = serverName;
					((object[])rawData[1])[1] = formName;
					((object[])rawData[1])[2] = qualifier;
					((object[])rawData[1])[5] = noMatchOption;
					((object[])rawData[1])[6] = multiMatchOption;
					break;
				case AssignTypeArithOp:
					curStructData = (object[])rawData[1];
					FixARAssignFieldStruct("ARArithOpAssignStruct", curStructData,
						serverName, formName, qualifier, sqlCommand, serviceName,
						noMatchOption, multiMatchOption);
					break;
				case AssignTypeFunction:
					curStructData = (object[])rawData[1];
					FixARAssignFieldStruct("ARFunctionAssignStruct", curStructData,
						serverName, formName, qualifier, sqlCommand, serviceName,
						noMatchOption, multiMatchOption);
					break;
				// The form and qualifier are not written for SQL sources.
				case AssignTypeSql:
					((object[])rawData[1])[0] = serverName;
					((object[])rawData[1])[1] = sqlCommand;
					((object[])rawData[1])[3] = noMatchOption;
					((object[])rawData[1])[4] = multiMatchOption;
					break;
				}
			}
			else if(holderTypStr.Equals("ARArithOpAssignStruct"))
			{
				// Both operands are patched, except slot 1 of a negate.
				curStructData = (object[])rawData[2];
				FixARAssignFieldStruct("ARAssignStruct", curStructData,
					serverName, formName, qualifier, sqlCommand, serviceName,
					noMatchOption, multiMatchOption);
				otherAssignType = System.Convert.ToUInt32(rawData[0]);
				curStructData = (object[])rawData[1];
				if(otherAssignType != ArithOpNegate)
				{
					FixARAssignFieldStruct("ARAssignStruct", curStructData,
						serverName, formName, qualifier, sqlCommand, serviceName,
						noMatchOption, multiMatchOption);
				}
			}
			else if(holderTypStr.Equals("ARFunctionAssignStruct"))
			{
				funcAssigns = (object[])rawData[1];
				foreach(object funcAssign in funcAssigns)
				{
					curStructData = (object[])funcAssign;
					FixARAssignFieldStruct("ARAssignStruct", curStructData,
						serverName, formName, qualifier, sqlCommand, serviceName,
						noMatchOption, multiMatchOption); 
				}
			}
			else if(holderTypStr.Equals("ARFieldAssignList"))
			{
				foreach(object fieldAssign in rawData)
				{
					curStructData = (object[])fieldAssign;
					FixARAssignFieldStruct("ARFieldAssignStruct", curStructData,
						serverName, formName, qualifier, sqlCommand, serviceName,
						noMatchOption, multiMatchOption);
				}
			}
		}
	}
}
