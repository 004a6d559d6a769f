// ARNetToC: a stand-in for the AR System server and its C API (and the Admin Tool), in-process and
// in memory, for running and testing the library without a real server. Its servers, users, forms
// and application states come from ARNetToC.xml beside this assembly (or the file the environment
// variable ARNETTOC_DATA names), read once; entries and alert registrations live in memory only.
//
// THE CALL TABLE (the one place the layout is kept; DORVIMEX.ARSystem.Server calls it)
// args = object[]: 0 call name, 1 rc (out: 0 ok, 1 warning, 2 error), 2 control
// { user, password, authString, locale, serverName }, 3.. parameters (outputs null, filled), last =
// status list (out: object[] of { (uint)type, (int)number, text, appended }, empty on success).
// Server-side failures never throw: rc 2 and one status. Malformed args (wrong length or types) throw.
// Values: ARValue { (uint)dataType, value }; struct = object[] in member order; union { (uint)code, payload }.
// Login (all calls but those marked "no login"): unknown server ERROR 90, bad user/password 623.
//
//   ARTermination                  3 status
//   ARSetServerPort                3 serverName, 4 (int)tcpPort, 5 (int)rpcProgram (checks the server only)
//   ARVerifyUser                   3 isAdmin, 4 isSubAdmin, 5 isCustomize (out, bool)
//   ARGetServerCharSet             3 charSet (out)
//   ARGetSchema                    3 form, 4 type union, 5 groups ({}), 6 adminGroups ({}), 7 getListFields (the
//                                  default list field of ARGetListEntry), 8 sortList ({}), 9 indexList ({}),
//                                  10 archiveInfo (null), 11 auditInfo (null), 12 defaultVui ("Default Admin
//                                  View"), 13 helpText (""), 14 (uint)timestamp (data file load time), 15 owner
//                                  (""), 16 lastChangedBy (""), 17 changeDiary (""), 18 objPropList
//                                  { (uint)tag, ARValue } (all out)
//   ARGetListField                 3 form, 4 (uint)fieldType mask (1 = data fields), 5 (uint)changedSince
//                                  (0 = all, else fields whose timestamp >= it), 6 ids (out, uint ascending)
//   ARGetField                     3 form, 4 (uint)fieldId, 5 name, 6 fieldMap, 7 dataType, 8 option,
//                                  9 createMode, 10 auditOption, 11 default ARValue, 12 permissions,
//                                  13 assignedGroups, 14 limit, 15 displayInstances, 16 helpText,
//                                  17 timestamp, 18 owner, 19 lastChangedBy, 20 changeDiary, 21 objProps (out;
//                                  auditOption 0u, lists empty, texts ""; fieldMap: regular and display-only
//                                  { 1u, null }, join { 2u, { 0u, (uint)id } }, view { 3u, { column } },
//                                  vendor { 4u, { column } }; default limit ranges: see FieldDef.Limit)
//   ARCreateEntry                  3 form, 4 FieldValueList, 5 entryId (out)
//   ARSetEntry                     3 form, 4 entryId, 5 FieldValueList, 6 (uint)getTime, 7 (uint)option (6, 7 ignored)
//   ARDeleteEntry                  3 form, 4 entryId, 5 (int)option (ignored)
//   ARGetEntry                     3 form, 4 entryId, 5 ids (null = all), 6 FieldValueList (out)
//   ARGetEntryBLOB                 3 form, 4 entryId, 5 (uint)fieldId, 6 loc { 1u, filePath } (file written)
//   ARGetListEntry                 3 form, 4 qualifier, 5 listFields { fieldId, width, separator } (null =
//                                  8 width 128, else 1 width 15), 6 sortList { (int)id, (int)1 asc / 2 desc }
//                                  (ties and null: by entry id), 7 first, 8 max (0 = all), 9 { id,
//                                  description } (out), 10 (int)numMatches (out)
//   ARGetListEntryWithFields       as ARGetListEntry, 5 listFields (null = all fields), 9 { id, FieldValueList }
//   ARGetMultipleEntries           3 form, 4 entryIds, 5 ids, 6 existList (out, bool), 7 FieldValueLists (out)
//   ARLoadARQualifierStruct        3 form, 4 vuiName (ignored), 5 text, 6 qualifier (out)
//   ARFormatARQualifierStruct      3 form, 4 qualifier, 5 text (out)
//   ARLoadARSetIfQualifierStruct   3 remoteForm, 4 localForm, 5 text, 6 qualifier (out)
//   ARFormatARSetIfQualifierStruct 3 remoteForm, 4 localForm, 5 qualifier, 6 text (out)
//   AREncodeARQualifierStruct      3 qualifier, 4 encoded (out)                                (no login)
//   ARDecodeARQualifierStruct      3 encoded, 4 qualifier (out)                                (no login)
//   AREncodeARAssignStruct         3 ARAssignStruct, 4 encoded (out)                           (no login)
//   ARFormatAssignment             3 remoteForm, 4 (uint)fieldId, 5 localForm, 6 encoded, 7 text (out)
//   ARGetApplicationState          3 application, 4 state (out)
//   ARRegisterForAlerts            3 (int)port, 4 (uint)flags (for the control user on the control server)
//   ARDeregisterForAlerts          3 (int)port (an unregistered port is ignored)
//   ARCreateAlertEvent             3 user, 4 alertText, 5 (int)priority (>= 0), 6 sourceTag, 7 serverName,
//                                  8 form, 9 objectId, 10 alertEventId (out: "1", "2", ...)
//   ARDecodeAlertMessage           3 (byte[])message, 4 (int)length, 5 (uint)timestamp, 6 (uint)sourceType,
//                                  7 (uint)priority, 8 alertText, 9 sourceTag, 10 serverName,
//                                  11 serverAddress, 12 form, 13 objectId (out)                (no login)
//   ARJulianDateToDate             3 (int)julian, 4 year, 5 month, 6 day (out, int)            (no login)
//   ARDateToJulianDate             3 year, 4 month, 5 day, 6 (int)julian (out)                 (no login)
//   AREncryptFieldValue            3 ARValue, 4 (uint)fieldId (102 / 123), 5 encrypted (out)
//   OpenObjectInAdminTool          { name, serverName, objectName, (int)typeCode } (no rc, control or status):
//                                  prints `Admin Tool: open <type> "<objectName>" on server <serverName>`
//
// CHOICES
// * Errors (number, text, appended): 90 Cannot establish a network connection to the AR System server
//   (server); 623 Authentication failed (user); 302 Entry does not exist in database (entry id);
//   303 Form does not exist on server (form); 306 Value does not fall within the limits specified for
//   the field (field id); 307 Value does not match the data type of the field (field id);
//   314 Field does not exist on current form (field id or name); 326 Required field cannot be blank
//   (field id); 1580 Entry operations are allowed on regular forms only (form); 1581 Malformed encoded
//   string (position); 1582 Assignment type not supported (type); 1583 Attachment field has no value
//   (field id); 1584 Invalid date (date or Julian day); 1585 Only password (102) and encrypted string
//   (123) fields can be encrypted (field id); 1587 Syntax error in
//   qualification ("<what> at position <n>", 1-based); 1588 (warning, rc 1) Alert could not be
//   delivered (port: reason); 1589 Cannot read or write the attachment file (path: reason);
//   1590 Keyword not supported (code); 1591 Application does not exist on server (name).
// * Names of servers, forms and applications match case-insensitively; users, passwords and field
//   names exactly. A field reference 'X' is the field named X, else the field with id X.
// * Entries: values given for 1, 3, 5, 6 and 15 are ignored (the server keeps them); a field not
//   given on create takes its default (2 Submitter: the control user). Keywords: $DEFAULT$ 0, $USER$ 1,
//   $TIMESTAMP$ 2, $TIME$ 3 (time of day, UTC), $DATE$ 4 (Julian day, UTC), $NULL$ 42. A value converts
//   to the field's type where it reads as one (a number from text, an enum from its name or index,
//   time/date/time of day also from "yyyy-MM-dd HH:mm:ss" / "yyyy-MM-dd" / "HH:mm:ss"); decimals and
//   currency amounts are rounded to the field's precision.
// * Qualification text: $NULL$ parses to { 0u, null }; numbers without point or exponent that fit an
//   int are integers, others reals; values format as "text", numbers, $NULL$, $KEYWORD$; an enum value
//   next to an enum field as its quoted name. Description / LIKE text of a value: see Values.Text.
// * Encoded strings (see Tokens): tokens separated by one space; numbers invariant, reals in
//   round-trip form; a string in double quotes with a quote inside doubled, a null string ~.
//   Qualifier (prefix): NONE "0"; AND "1 L R"; OR "2 L R"; NOT "3 Q"; REL_OP "4 relOp A B";
//   operand "1 fieldId" | "99 fieldId" | "2 value". Value: "dataType payload": 0 none; 1, 6, 7, 8
//   unsigned; 2, 13, 14 int; 3 real; 4, 5, 10 string; 12 "amount" "code" conversionDate count and
//   count times "value" "code"; other types ERROR 1581. E.g. 'Status' = "New" is "4 1 1 7 2 6 0".
//   Assignment: "0" none; "1 value"; "2 "server" "form" fieldId". The field payload is the C struct
//   { server, form, qualifier, tag 1u, fieldId, noMatchOption, multiMatchOption }. The server of an
//   assigned field is not checked (forms are looked up on the control's server).
//   Alert message: its total length in bytes (4 bytes, network byte order), then in UTF-8: ARALERT
//   timestamp sourceType(1) priority "alertText" "sourceTag" "serverName" "serverAddress"("localhost")
//   "formName" "objectId".
// * AREncryptFieldValue: the value's text (NULL: ""); 102: upper-case hex SHA-1 of its UTF-8 bytes;
//   123: AES-256-CBC, key = SHA-256 of the server's key (data file), zero IV, PKCS7, Base64.
// * Alerts: connect to localhost:<port>, read "ack", write the message in one write, read "ack".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ARNetToC
{
	/// <summary>
	/// The single entry point of the stand-in AR System C API: eval runs the call named in args[0]
	/// (see the call table at the top of this file) on the in-memory server and returns args.
	/// </summary>
	public static class API
	{
		private sealed class Call
		{
			public int Length;
			public bool NoLogin;
			public Action<Ctx, object[]> Run;
		}

		private static readonly Dictionary<string, Call> Calls = new Dictionary<string, Call>
		{
			{ "ARTermination", New(4, false, (c, a) => { }) },
			{ "ARSetServerPort", New(7, false, SetServerPort) },
			{ "ARVerifyUser", New(7, false, (c, a) => { a[3] = c.UserDef.Admin; a[4] = c.UserDef.SubAdmin; a[5] = c.UserDef.Customize; }) },
			{ "ARGetServerCharSet", New(5, false, (c, a) => a[3] = c.Server.CharSet) },
			{ "ARGetSchema", New(20, false, (c, a) => c.Server.Form((string)a[3]).GetSchema(a)) },
			{ "ARGetListField", New(8, false, GetListField) },
			{ "ARGetField", New(23, false, (c, a) => c.Server.Form((string)a[3]).Field(Convert.ToUInt32(a[4])).GetField(a)) },
			{ "ARCreateEntry", New(7, false, Entries.Create) },
			{ "ARSetEntry", New(9, false, Entries.Set) },
			{ "ARDeleteEntry", New(7, false, Entries.Delete) },
			{ "ARGetEntry", New(8, false, Entries.Get) },
			{ "ARGetEntryBLOB", New(8, false, Entries.GetBlob) },
			{ "ARGetListEntry", New(12, false, (c, a) => Entries.GetList(c, a, false)) },
			{ "ARGetListEntryWithFields", New(12, false, (c, a) => Entries.GetList(c, a, true)) },
			{ "ARGetMultipleEntries", New(9, false, Entries.GetMultiple) },
			{ "ARLoadARQualifierStruct", New(8, false, (c, a) => a[6] = Qualifier.Parse((string)a[5], c.Server.Form((string)a[3]), null)) },
			{ "ARFormatARQualifierStruct", New(7, false, (c, a) => a[5] = Qualifier.Format((object[])a[4], c.Server.Form((string)a[3]), null)) },
			{ "ARLoadARSetIfQualifierStruct", New(8, false, (c, a) => a[6] = Qualifier.Parse((string)a[5], c.Server.Form((string)a[3]), c.Server.Form((string)a[4]))) },
			{ "ARFormatARSetIfQualifierStruct", New(8, false, (c, a) => a[6] = Qualifier.Format((object[])a[5], c.Server.Form((string)a[3]), c.Server.Form((string)a[4]))) },
			{ "AREncodeARQualifierStruct", New(6, true, (c, a) => a[4] = Qualifier.Encode((object[])a[3])) },
			{ "ARDecodeARQualifierStruct", New(6, true, (c, a) => a[4] = Qualifier.Decode((string)a[3])) },
			{ "AREncodeARAssignStruct", New(6, true, (c, a) => a[4] = Qualifier.EncodeAssignment((object[])a[3])) },
			{ "ARFormatAssignment", New(9, false, (c, a) => a[7] = Qualifier.FormatAssignment(c.Server, (string)a[3], Convert.ToUInt32(a[4]), (string)a[5], (string)a[6])) },
			{ "ARGetApplicationState", New(6, false, GetApplicationState) },
			{ "ARRegisterForAlerts", New(6, false, Alerts.Register) },
			{ "ARDeregisterForAlerts", New(5, false, Alerts.Deregister) },
			{ "ARCreateAlertEvent", New(12, false, Alerts.Create) },
			{ "ARDecodeAlertMessage", New(15, true, (c, a) => Alerts.Decode(a)) },
			{ "ARJulianDateToDate", New(8, true, JulianDateToDate) },
			{ "ARDateToJulianDate", New(8, true, (c, a) => a[6] = Values.ToJulian(Convert.ToInt32(a[3]), Convert.ToInt32(a[4]), Convert.ToInt32(a[5]))) },
			{ "AREncryptFieldValue", New(7, false, EncryptFieldValue) },
		};

		private static readonly string[] AdminToolTypes = { "form", "form data", "active link", "menu", "filter", "escalation", "group",
			"distributed map", "container", "active link guide", "filter guide", "application", "packing list", "web service" };

		private static Call New(int length, bool noLogin, Action<Ctx, object[]> run)
		{
			return new Call { Length = length, NoLogin = noLogin, Run = run };
		}

		/// <summary>
		/// Runs the call args[0] names on the in-memory server, filling args in place.
		/// </summary>
		/// <param name="args">object[] of the call: name, rc, control, parameters, status list.</param>
		/// <returns>args.</returns>
		public static object eval(object args)
		{
			object[] a = (object[])args;
			string name = (string)a[0];
			if (name == "OpenObjectInAdminTool")
			{
				int type = Convert.ToInt32(a[3]);
				string word = type >= 0 && type < AdminToolTypes.Length ? AdminToolTypes[type] : "object";
				Console.WriteLine("Admin Tool: open {0} \"{1}\" on server {2}", word, a[2], a[1]);
				return a;
			}
			Call call;
			if (name == null || !Calls.TryGetValue(name, out call))
			{
				throw new ArgumentException("ARNetToC: no call " + name);
			}
			if (a.Length != call.Length)
			{
				throw new ArgumentException("ARNetToC: " + name + " takes " + call.Length + " slots, not " + a.Length);
			}
			List<object> status = new List<object>();
			try
			{
				Ctx c = call.NoLogin ? new Ctx() : Login((object[])a[2]);
				call.Run(c, a);
				status.AddRange(c.Warnings.Select(w => w.Status(1)));
			}
			catch (ARError e)
			{
				status.Add(e.Status(2));
			}
			a[1] = status.Count == 0 ? 0 : (int)(uint)((object[])status[0])[0];
			a[a.Length - 1] = status.ToArray();
			return a;
		}

		private static Ctx Login(object[] control)
		{
			string serverName = (string)control[4];
			ServerDef server = Data.Instance.FindServer(serverName);
			if (server == null)
			{
				throw new ARError(ARError.NoServer, serverName);
			}
			string user = (string)control[0];
			UserDef userDef = server.Users.Find(u => u.Name == user);
			if (userDef == null || userDef.Password != ((string)control[1] ?? ""))
			{
				throw new ARError(ARError.AuthFailed, user);
			}
			return new Ctx { Server = server, UserDef = userDef, User = user };
		}

		private static void SetServerPort(Ctx c, object[] a)
		{
			Convert.ToInt32(a[4]);
			Convert.ToInt32(a[5]);
			if (Data.Instance.FindServer((string)a[3]) == null)
			{
				throw new ARError(ARError.NoServer, (string)a[3]);
			}
		}

		private static void GetListField(Ctx c, object[] a)
		{
			FormDef form = c.Server.Form((string)a[3]);
			uint mask = Convert.ToUInt32(a[4]);
			uint since = Convert.ToUInt32(a[5]);
			a[6] = form.Fields.Values.Where(f => (mask & 1) != 0 && (since == 0 || f.Timestamp >= since)).Select(f => (object)f.Id).ToArray();
		}

		private static void GetApplicationState(Ctx c, object[] a)
		{
			string state;
			if (!c.Server.Applications.TryGetValue((string)a[3] ?? "", out state))
			{
				throw new ARError(ARError.NoApplication, (string)a[3]);
			}
			a[4] = state;
		}

		private static void JulianDateToDate(Ctx c, object[] a)
		{
			int year, month, day;
			Values.FromJulian(Convert.ToInt32(a[3]), out year, out month, out day);
			a[4] = year;
			a[5] = month;
			a[6] = day;
		}

		private static void EncryptFieldValue(Ctx c, object[] a)
		{
			uint fieldId = Convert.ToUInt32(a[4]);
			if (fieldId != 102 && fieldId != 123)
			{
				throw new ARError(ARError.NotEncryptable, fieldId.ToString());
			}
			object[] value = (object[])a[3];
			if (value != null && Convert.ToUInt32(value[0]) == 1)
			{
				value = Values.Keyword(c, Convert.ToUInt32(value[1]));
			}
			string text = value == null ? "" : Values.Text(Convert.ToUInt32(value[0]), value[1]);
			if (text.Length == 0)
			{
				a[5] = "";
			}
			else if (fieldId == 102)
			{
				using (SHA1 sha = SHA1.Create())
				{
					a[5] = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
				}
			}
			else
			{
				using (SHA256 sha = SHA256.Create())
				using (Aes aes = Aes.Create())
				{
					aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(c.Server.Key));
					aes.IV = new byte[16];
					aes.Mode = CipherMode.CBC;
					aes.Padding = PaddingMode.PKCS7;
					byte[] plain = Encoding.UTF8.GetBytes(text);
					using (ICryptoTransform encryptor = aes.CreateEncryptor())
					{
						a[5] = Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
					}
				}
			}
		}
	}

	/// <summary>
	/// What a call runs with: the control's server and user (null for calls without login) and the
	/// warnings it collects.
	/// </summary>
	internal sealed class Ctx
	{
		public ServerDef Server;
		public UserDef UserDef;
		public string User;
		public readonly List<ARError> Warnings = new List<ARError>();
	}

	/// <summary>
	/// A server-side failure: an AR error number with its text and appended text, reported in the
	/// status list (never thrown out of eval).
	/// </summary>
	internal sealed class ARError : Exception
	{
		public const int NoServer = 90, AuthFailed = 623, NoEntry = 302, NoForm = 303, Limits = 306, BadType = 307,
			NoField = 314, Required = 326, NotRegular = 1580, BadEncoding = 1581, BadAssign = 1582, NoAttachment = 1583,
			BadDate = 1584, NotEncryptable = 1585, Syntax = 1587, NotDelivered = 1588,
			FileError = 1589, BadKeyword = 1590, NoApplication = 1591;

		private static readonly Dictionary<int, string> Texts = new Dictionary<int, string>
		{
			{ NoServer, "Cannot establish a network connection to the AR System server" },
			{ AuthFailed, "Authentication failed" },
			{ NoEntry, "Entry does not exist in database" },
			{ NoForm, "Form does not exist on server" },
			{ Limits, "Value does not fall within the limits specified for the field" },
			{ BadType, "Value does not match the data type of the field" },
			{ NoField, "Field does not exist on current form" },
			{ Required, "Required field cannot be blank" },
			{ NotRegular, "Entry operations are allowed on regular forms only" },
			{ BadEncoding, "Malformed encoded string" },
			{ BadAssign, "Assignment type not supported" },
			{ NoAttachment, "Attachment field has no value" },
			{ BadDate, "Invalid date" },
			{ NotEncryptable, "Only password (102) and encrypted string (123) fields can be encrypted" },
			{ Syntax, "Syntax error in qualification" },
			{ NotDelivered, "Alert could not be delivered" },
			{ FileError, "Cannot read or write the attachment file" },
			{ BadKeyword, "Keyword not supported" },
			{ NoApplication, "Application does not exist on server" },
		};

		public readonly int Number;
		public readonly string Appended;

		public ARError(int number, string appended) : base(Texts[number] + ": " + appended)
		{
			Number = number;
			Appended = appended ?? "";
		}

		/// <summary>
		/// The status entry { (uint)type, (int)number, text, appended }.
		/// </summary>
		public object[] Status(uint type)
		{
			return new object[] { type, Number, Texts[Number], Appended };
		}
	}
}
