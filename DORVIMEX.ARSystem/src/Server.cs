using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;
using ARNetToC;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// A connection to an AR System server. Every call goes through ARNetToC.API.eval with the
	/// argument array {call name, return code, control struct, parameters..., status list}; the
	/// slots of each call are listed at the top of the ARNetToC API. A call that ends in an error
	/// throws ARException with the server's messages.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.Server")]
	[Guid("6b1f3c52-8d0e-4a7f-9c2b-5e4d7a1f0c93")]
	public class Server
	{
		/// <summary>
		/// The kind of server object being read; the values are the AR_STRUCT_ITEM_* codes.
		/// </summary>
		public enum ObjectType
		{
			ActiveLink = Constants.AR_STRUCT_ITEM_ACTIVE_LINK
		}

		/// <summary>
		/// RPC program number of the server's admin queue.
		/// </summary>
		private const int AdminRpcProgramNumber = 390600;

		private ARControlStruct _control = new ARControlStruct();
		private int _serverPort;
		private Session _session;

		/// <summary>
		/// A server with no login yet; Login sets who and where. The Julian date helpers need no
		/// login.
		/// </summary>
		public Server()
		{
		}

		#region Properties

		/// <summary>
		/// The session this server was added to, else the default session.
		/// </summary>
		public Session Session
		{
			get { return _session != null ? _session : Session.DefaultSession; }
			set { _session = value; }
		}

		public string ServerName
		{
			get { return _control.Server; }
		}

		/// <summary>
		/// 0 until SetServerPort sets a port.
		/// </summary>
		public int ServerPort
		{
			get { return _serverPort; }
		}

		public string User
		{
			get { return _control.User; }
		}

		public string Password
		{
			get { return _control.Password; }
		}

		public string ServerCharSet
		{
			get { return (string)Call("ARGetServerCharSet", (object)null)[3]; }
		}

		#endregion

		#region Login

		/// <summary>
		/// Keeps the login for every later call; the server checks it on each call.
		/// </summary>
		public void Login(string serverName, string user, string password, string authString)
		{
			_control = new ARControlStruct(user, password, authString, serverName);
		}

		public void Logout()
		{
			Call("ARTermination");
		}

		public void SetServerPort(int tcpPort, int rpcProgramNumber)
		{
			Call("ARSetServerPort", ServerName, tcpPort, rpcProgramNumber);
			_serverPort = tcpPort;
		}

		/// <summary>
		/// Sends every later call through the server's admin queue.
		/// </summary>
		public void LockToAdminPort()
		{
			SetServerPort(_serverPort, AdminRpcProgramNumber);
		}

		public void VerifyUser(out bool isAdmin, out bool isSubadmin, out bool isCustomizer)
		{
			object[] args = Call("ARVerifyUser", null, null, null);
			isAdmin = (bool)args[3];
			isSubadmin = (bool)args[4];
			isCustomizer = (bool)args[5];
		}

		#endregion

		#region Definitions

		/// <summary>
		/// The form as the subclass of its schema type.
		/// </summary>
		public ARForm GetForm(string formName)
		{
			object[] args = Call("ARGetSchema", formName, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
			switch (Convert.ToInt32(Util.GetAt(args, 4, 0)))
			{
				case Constants.AR_SCHEMA_JOIN:
					return new JoinForm(args, this);
				case Constants.AR_SCHEMA_VIEW:
					return new ViewForm(args, this);
				case Constants.AR_SCHEMA_DIALOG:
					return new DisplayOnlyForm(args, this);
				case Constants.AR_SCHEMA_VENDOR:
					return new VendorForm(args, this);
				default:
					return new RegularForm(args, this);
			}
		}

		public Field GetField(string formName, uint fieldId)
		{
			return Field.createInstance(Call("ARGetField", formName, fieldId, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null), this);
		}

		/// <summary>
		/// The ids (boxed uint) of the form's fields of the given AR_FIELD_TYPE_* kinds.
		/// </summary>
		public ArrayList GetListField(string formName, uint fieldType)
		{
			return new ArrayList((object[])Call("ARGetListField", formName, fieldType, 0u, null)[6]);
		}

		#endregion

		#region Entries

		/// <returns>The new entry's id.</returns>
		public string CreateEntry(string formName, FieldValueList values)
		{
			return (string)Call("ARCreateEntry", formName, ARTypeMgr.Instance.toVariant(values), null)[5];
		}

		public void SetEntry(string formName, string entryId, FieldValueList values)
		{
			Call("ARSetEntry", formName, entryId, ARTypeMgr.Instance.toVariant(values), 0u, 0u);
		}

		public void DeleteEntry(string formName, string entryId, int deleteOption)
		{
			Call("ARDeleteEntry", formName, entryId, deleteOption);
		}

		public FieldValueList GetEntry(string formName, string entryId)
		{
			object[] values = (object[])Call("ARGetEntry", formName, entryId, null, null)[6];
			return (FieldValueList)ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(typeof(FieldValueList), "System.UInt32", new int[] { 0 }, "ARValue", new int[] { 1 }, values, this);
		}

		/// <summary>
		/// Writes the content of the entry's attachment field to the file.
		/// </summary>
		public void GetEntryBLOB(string formName, string entryId, uint fieldId, string filePath)
		{
			Call("ARGetEntryBLOB", formName, entryId, fieldId, new object[] { (uint)Constants.AR_LOC_FILENAME, filePath });
		}

		/// <returns>EntryDescription items of the matching entries.</returns>
		public ArrayList GetListEntry(string formName, string qualification, EntryListFieldList listFields, uint firstRetrieve, uint maxRetrieve, out int numMatches, ArrayList sortList, string vuiName, bool useLocale)
		{
			object[] args = Call("ARGetListEntry", formName, ParseQualification(formName, vuiName, qualification),
				ARTypeMgr.Instance.toVariant(listFields), ARTypeMgr.Instance.toVariant(sortList), firstRetrieve, maxRetrieve, null, null);
			numMatches = Convert.ToInt32(args[10]);
			return ARTypeMgr.Instance.ArrayListFromVariant(typeof(EntryDescription), (object[])args[9], this);
		}

		/// <param name="fieldIds">The fields to retrieve; null retrieves every data field.</param>
		public EntryFieldValueList GetListEntryWithFields(string formName, string qualification, int[] fieldIds, uint firstRetrieve, uint maxRetrieve, out int numMatches, ArrayList sortList, string vuiName, bool useLocale)
		{
			EntryListFieldList listFields = null;
			if (fieldIds != null)
			{
				listFields = new EntryListFieldList();
				foreach (int fieldId in fieldIds)
				{
					listFields.AddField(fieldId);
				}
			}
			object[] args = Call("ARGetListEntryWithFields", formName, ParseQualification(formName, vuiName, qualification),
				ARTypeMgr.Instance.toVariant(listFields), ARTypeMgr.Instance.toVariant(sortList), firstRetrieve, maxRetrieve, null, null);
			numMatches = Convert.ToInt32(args[10]);
			EntryFieldValueList entries = new EntryFieldValueList();
			foreach (object[] entry in (object[])args[9])
			{
				entries.Add(EntryFieldValue.createInstance(entry, this));
			}
			return entries;
		}

		/// <returns>EntryFieldValue items of the entries that exist.</returns>
		public ArrayList GetMultipleEntries(string formName, ArrayList entryIds, uint[] fieldIds)
		{
			object[] args = Call("ARGetMultipleEntries", formName, entryIds.ToArray(), ARTypeMgr.Instance.toVariant(fieldIds), null, null);
			object[] exists = (object[])args[6];
			object[] values = (object[])args[7];
			ArrayList entries = new ArrayList();
			for (int i = 0; i < exists.Length; i++)
			{
				if ((bool)exists[i])
				{
					entries.Add(EntryFieldValue.createInstance(new object[] { entryIds[i], values[i] }, this));
				}
			}
			return entries;
		}

		/// <summary>
		/// The value of a password (102) or encrypted-string (123) field in the server's encrypted
		/// form, as an export writes it.
		/// </summary>
		public string SecondOperationTime(object value, uint fieldId)
		{
			return (string)Call("AREncryptFieldValue", Util.ConvertToARValue(value), fieldId, null)[5];
		}

		#endregion

		#region Qualifications and assignments

		/// <summary>
		/// The text of a raw qualifier on the form.
		/// </summary>
		public string FormatQualification(string formName, object rawQualifier)
		{
			return (string)Call("ARFormatARQualifierStruct", formName, rawQualifier, null)[5];
		}

		/// <summary>
		/// The text of a set-if qualifier: 'Field' for a field of the remote form, $Field$ for one
		/// of the local form.
		/// </summary>
		public string FormatSetIfQualification(string remoteForm, string localForm, object rawQualifier)
		{
			return (string)Call("ARFormatARSetIfQualifierStruct", remoteForm, localForm, rawQualifier, null)[6];
		}

		public object ParseQualification(string formName, string qualification)
		{
			return ParseQualification(formName, null, qualification);
		}

		public object ParseQualification(string formName, string vuiName, string qualification)
		{
			return Call("ARLoadARQualifierStruct", formName, vuiName, qualification, null)[6];
		}

		public object ParseSetIfQualification(string remoteForm, string localForm, string qualification)
		{
			return Call("ARLoadARSetIfQualifierStruct", remoteForm, localForm, qualification, null)[6];
		}

		public object DecodeQualifier(string encoded)
		{
			return Call("ARDecodeARQualifierStruct", encoded, null)[4];
		}

		public string EncodeQualifier(object rawQualifier)
		{
			return (string)Call("AREncodeARQualifierStruct", rawQualifier, null)[4];
		}

		public object EncodeAssignment(object[] rawAssignment)
		{
			return Call("AREncodeARAssignStruct", rawAssignment, null)[4];
		}

		/// <summary>
		/// The text of an encoded assignment to the remote form's field.
		/// </summary>
		public object FormatAssignment(string remoteForm, uint fieldId, string localForm, object encodedAssignment)
		{
			return Call("ARFormatAssignment", remoteForm, fieldId, localForm, encodedAssignment, null)[7];
		}

		#endregion

		#region Applications, alerts and dates

		public string GetApplicationState(string applicationName)
		{
			return (string)Call("ARGetApplicationState", applicationName, null)[4];
		}

		/// <summary>
		/// Asks the server to send this user's alerts to the local port.
		/// </summary>
		public void RegisterForAlerts(int clientPort)
		{
			Call("ARRegisterForAlerts", clientPort, 0u);
		}

		public void DeregisterForAlerts(int clientPort)
		{
			Call("ARDeregisterForAlerts", clientPort);
		}

		/// <returns>The AlertMessage the received bytes hold.</returns>
		public object DecodeAlertMessage(byte[] message, int length)
		{
			return AlertMessage.createInstance(Call("ARDecodeAlertMessage", message, length, null, null, null, null, null, null, null, null, null), this);
		}

		public void JulianDateToDate(int julianDate, out int year, out int month, out int day)
		{
			object[] args = Call("ARJulianDateToDate", julianDate, null, null, null);
			year = (int)args[4];
			month = (int)args[5];
			day = (int)args[6];
		}

		public int DateToJulianDate(int year, int month, int day)
		{
			return (int)Call("ARDateToJulianDate", year, month, day, null)[6];
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Calls the API with {name, return code, control, parameters..., status list} and returns
		/// the filled array; an error or fatal return code throws ARException with the statuses.
		/// </summary>
		private object[] Call(string name, params object[] parameters)
		{
			object[] args = new object[parameters.Length + 4];
			args[0] = name;
			args[2] = ARTypeMgr.Instance.toVariant(_control);
			parameters.CopyTo(args, 3);
			API.eval(args);
			if (Convert.ToInt32(args[1]) >= Constants.AR_RETURN_ERROR)
			{
				string[] kinds = { "NOTE", "WARNING", "ERROR", "FATAL" };
				StringBuilder message = new StringBuilder();
				foreach (object[] status in (object[])args[args.Length - 1])
				{
					message.AppendFormat("{0}{1} ({2}): {3}; {4}", message.Length > 0 ? "\n" : "", kinds[Convert.ToInt32(status[0])], status[1], status[2], status[3]);
				}
				throw new ARException(message.ToString());
			}
			return args;
		}

		#endregion
	}
}
