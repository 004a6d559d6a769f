using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Helpers shared by the wrapper classes: walking raw API data, converting AR values to and from
	/// .NET values, and quoting values for the exporters.
	/// </summary>
	public class Util
	{
		/// <summary>
		/// AR timestamps count seconds from this moment.
		/// </summary>
		private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		/// <summary>
		/// Follows the index path into nested raw arrays. A missing element, or a path that runs
		/// into something that is not an array, gives null rather than an exception. For example
		/// GetAt({1, {"a", "b"}}, 1, 0) gives "a".
		/// </summary>
		public static object GetAt(object data, params int[] path)
		{
			object current = data;
			foreach (int index in path)
			{
				Array array = current as Array;
				if (array == null || index < 0 || index >= array.Length)
				{
					return null;
				}
				current = array.GetValue(index);
			}
			return current;
		}

		/// <summary>
		/// The UTC time of an AR timestamp.
		/// </summary>
		public static DateTime GetDateTime(uint arTimestamp)
		{
			return Epoch.AddSeconds(arTimestamp);
		}

		/// <summary>
		/// Inverse of GetDateTime; a local or unspecified time is taken as local time.
		/// </summary>
		internal static uint GetARTimestamp(DateTime time)
		{
			return (uint)(time.ToUniversalTime() - Epoch).TotalSeconds;
		}

		/// <summary>
		/// AR decimals travel as invariant-culture strings.
		/// </summary>
		internal static decimal ToDecimal(object value)
		{
			string text = value as string;
			if (text != null)
			{
				return decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture);
			}
			return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Rejoins parts[startIndex..] with the separator they were split on, so text that holds
		/// the separator itself comes back whole.
		/// </summary>
		internal static string GetCombinedStringFromParts(string[] parts, int startIndex, char separator)
		{
			if (startIndex >= parts.Length)
			{
				return "";
			}
			return string.Join(separator.ToString(), parts, startIndex, parts.Length - startIndex);
		}

		/// <summary>
		/// An ARX string value: double quotes around it, quotes inside escaped with a backslash.
		/// </summary>
		internal static string QuoteStringForARX(string value)
		{
			return "\"" + value.Replace("\"", "\\\"") + "\"";
		}

		/// <summary>
		/// A CSV field: quoted, with inner quotes doubled, when it holds a comma, a quote or a line
		/// break; otherwise as it is.
		/// </summary>
		internal static string QuoteStringForCSV(string value)
		{
			if (value == null)
			{
				return "";
			}
			if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
			{
				return value;
			}
			return "\"" + value.Replace("\"", "\"\"") + "\"";
		}

		/// <summary>
		/// A field name as it stands between the quotes of an ARX FIELDS line.
		/// </summary>
		internal static string EscapeFieldNameForARX(string fieldName)
		{
			return fieldName.Replace("\\", "\\\\").Replace("\"", "\\\"");
		}

		internal static void EnsureDirExists(string path)
		{
			Directory.CreateDirectory(path);
		}

		/// <summary>
		/// An entry id comes as a string, or for a join form as the list of its member entries'
		/// ids, which are joined with "|".
		/// </summary>
		internal static string EntryIdToString(object entryId)
		{
			object[] ids = entryId as object[];
			if (ids != null)
			{
				return string.Join("|", Array.ConvertAll(ids, Convert.ToString));
			}
			return (string)entryId;
		}

		/// <summary>
		/// Inverse of CollectionToString: "1;7;8" gives {1, 7, 8}.
		/// </summary>
		internal static int[] SplitIntoIntArray(string value)
		{
			if (value == null)
			{
				return null;
			}
			return Array.ConvertAll(value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries), int.Parse);
		}

		internal static string CollectionToString(ICollection values)
		{
			StringBuilder text = new StringBuilder();
			foreach (object value in values)
			{
				if (text.Length > 0)
				{
					text.Append(';');
				}
				text.Append(value);
			}
			return text.ToString();
		}

		/// <summary>
		/// Equal when both are null, or both hold equal elements in the same order.
		/// </summary>
		internal static bool CompareArrayLists(ArrayList a, ArrayList b)
		{
			if (a == null || b == null)
			{
				return a == b;
			}
			if (a.Count != b.Count)
			{
				return false;
			}
			for (int i = 0; i < a.Count; i++)
			{
				if (!object.Equals(a[i], b[i]))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Turns a raw AR value {dataType, value} into the .NET value the wrapper classes hold:
		/// DBNull for NULL, Keyword, int, double, string (StatusHistory for the status history
		/// field), DiaryList, uint for enumerations (int when isEnum is false), DateTime, uint for
		/// bitmasks, decimal, Attachment, CurrencyValue, and for a date or time of day the plain
		/// integer (Julian day, seconds) the exporters write. A value that is already in its .NET
		/// form is kept.
		/// </summary>
		public static object ConvertFromARValue(object[] arValue, bool isStatusHistory, bool isEnum)
		{
			object value = arValue[1];
			if (value == null || value == DBNull.Value)
			{
				return DBNull.Value;
			}
			switch (Convert.ToInt32(arValue[0]))
			{
				case Constants.AR_DATA_TYPE_NULL:
					return DBNull.Value;
				case Constants.AR_DATA_TYPE_KEYWORD:
					return (Keyword)Convert.ToInt32(value);
				case Constants.AR_DATA_TYPE_INTEGER:
					return Convert.ToInt32(value);
				case Constants.AR_DATA_TYPE_REAL:
					return Convert.ToDouble(value, CultureInfo.InvariantCulture);
				case Constants.AR_DATA_TYPE_CHAR:
					if (isStatusHistory && !(value is StatusHistory))
					{
						return StatusHistory.Decode((string)value);
					}
					return value is StatusHistory ? value : Convert.ToString(value, CultureInfo.InvariantCulture);
				case Constants.AR_DATA_TYPE_DIARY:
					return value is DiaryList ? value : DiaryList.Decode((string)value);
				case Constants.AR_DATA_TYPE_ENUM:
					return isEnum ? (object)Convert.ToUInt32(value) : Convert.ToInt32(value);
				case Constants.AR_DATA_TYPE_TIME:
					return value is DateTime ? value : GetDateTime(Convert.ToUInt32(value));
				case Constants.AR_DATA_TYPE_BITMASK:
					return Convert.ToUInt32(value);
				case Constants.AR_DATA_TYPE_DECIMAL:
					return ToDecimal(value);
				case Constants.AR_DATA_TYPE_ATTACH:
					return value is Attachment ? value : ARTypeMgr.Instance.ObjectFromVariant(typeof(Attachment), value, null);
				case Constants.AR_DATA_TYPE_CURRENCY:
					return value is CurrencyValue ? value : CurrencyValue.createInstance((object[])value, null);
				case Constants.AR_DATA_TYPE_DATE:
				case Constants.AR_DATA_TYPE_TIME_OF_DAY:
					return value is DateValue || value is TimeOfDayValue ? ConvertToARValue(value)[1] : Convert.ToInt32(value);
			}
			return value;
		}

		/// <summary>
		/// Inverse of ConvertFromARValue: the raw {dataType, value} for a .NET value. A diary is
		/// sent as its AppendedText, which the server adds as a new diary entry; an attachment
		/// without content (as read from the server) is sent without a location.
		/// </summary>
		internal static object[] ConvertToARValue(object value)
		{
			if (value is object[])
			{
				return (object[])value;
			}
			uint dataType = (uint)GetARValueType(value);
			object raw = value;
			switch (dataType)
			{
				case Constants.AR_DATA_TYPE_NULL:
					raw = null;
					break;
				case Constants.AR_DATA_TYPE_KEYWORD:
				case Constants.AR_DATA_TYPE_ENUM:
					raw = Convert.ToUInt32(value);
					break;
				case Constants.AR_DATA_TYPE_CHAR:
					StatusHistory history = value as StatusHistory;
					raw = history != null ? history.Encode() : Convert.ToString(value, CultureInfo.InvariantCulture);
					break;
				case Constants.AR_DATA_TYPE_DIARY:
					raw = ((DiaryList)value).AppendedText;
					break;
				case Constants.AR_DATA_TYPE_TIME:
					raw = GetARTimestamp((DateTime)value);
					break;
				case Constants.AR_DATA_TYPE_DECIMAL:
					raw = ((decimal)value).ToString(CultureInfo.InvariantCulture);
					break;
				case Constants.AR_DATA_TYPE_ATTACH:
					Attachment attachment = (Attachment)value;
					object location = attachment.Content == null ? null : new object[] { (uint)Constants.AR_LOC_BUFFER, attachment.Content };
					raw = new object[] { attachment.Name, attachment.OrigSize, attachment.CompSize, location };
					break;
				case Constants.AR_DATA_TYPE_CURRENCY:
					raw = ARTypeMgr.Instance.toVariant(value);
					break;
				case Constants.AR_DATA_TYPE_DATE:
					raw = ((DateValue)value).JulianDate;
					break;
				case Constants.AR_DATA_TYPE_TIME_OF_DAY:
					TimeOfDayValue time = (TimeOfDayValue)value;
					raw = time.Hours * 3600 + time.Minutes * 60 + time.Seconds;
					break;
			}
			return new object[] { dataType, raw };
		}

		/// <summary>
		/// The AR data type of a value as the caller gives it: a raw {dataType, value} pair
		/// carries its own type, anything else is typed by GetARValueType.
		/// </summary>
		public static int GetARType(object value)
		{
			object[] pair = value as object[];
			if (pair != null)
			{
				return Convert.ToInt32(pair[0]);
			}
			return GetARValueType(value);
		}

		/// <summary>
		/// The AR data type of a .NET value as ConvertFromARValue gives it; a value of any other
		/// type counts as character.
		/// </summary>
		public static int GetARValueType(object value)
		{
			if (value == null || value == DBNull.Value) return Constants.AR_DATA_TYPE_NULL;
			if (value is Keyword) return Constants.AR_DATA_TYPE_KEYWORD;
			if (value is int || value is short || value is long) return Constants.AR_DATA_TYPE_INTEGER;
			if (value is double || value is float) return Constants.AR_DATA_TYPE_REAL;
			if (value is DiaryList) return Constants.AR_DATA_TYPE_DIARY;
			if (value is uint) return Constants.AR_DATA_TYPE_ENUM;
			if (value is DateTime) return Constants.AR_DATA_TYPE_TIME;
			if (value is decimal) return Constants.AR_DATA_TYPE_DECIMAL;
			if (value is Attachment) return Constants.AR_DATA_TYPE_ATTACH;
			if (value is CurrencyValue) return Constants.AR_DATA_TYPE_CURRENCY;
			if (value is DateValue) return Constants.AR_DATA_TYPE_DATE;
			if (value is TimeOfDayValue) return Constants.AR_DATA_TYPE_TIME_OF_DAY;
			return Constants.AR_DATA_TYPE_CHAR;
		}

		/// <summary>
		/// Builds the items of an expanded character menu, menu = {menuType, list}: each list item
		/// is {label, itemType, payload}, itemType 1 a value (payload the string) and 2 a sub-menu
		/// (payload a menu of the same shape).
		/// </summary>
		internal static ArrayList BuildExpMenuResponse(object[] menu)
		{
			ArrayList items = new ArrayList();
			object[] list = GetAt(menu, 1) as object[];
			if (list == null)
			{
				return items;
			}
			foreach (object item in list)
			{
				string label = (string)GetAt(item, 0);
				if (Convert.ToInt32(GetAt(item, 1)) == Constants.AR_MENU_TYPE_MENU)
				{
					items.Add(new MenuItem(label, BuildExpMenuResponse((object[])GetAt(item, 2))));
				}
				else
				{
					items.Add(new MenuItem(label, (string)GetAt(item, 2)));
				}
			}
			return items;
		}

		/// <summary>
		/// Turns a raw field assignment list (each {fieldId, assignStruct}) into {fieldId, value}
		/// pairs, as PushFieldsAction does: a value assignment gives the value, a process
		/// "$PROCESS$ command", SQL and filter API "$n$", and field, arithmetic and function
		/// assignments the text the server formats for them. Field ids 98 and 97 mean "by matching
		/// ids" and "set to defaults"; they end the list.
		/// </summary>
		internal static ArrayList BuildFieldAssignmentList(object rawAssignments, Server server, string localForm, string remoteForm, out bool byLikeIds, out bool isSetToDefaults)
		{
			byLikeIds = false;
			isSetToDefaults = false;
			ArrayList pairs = new ArrayList();
			object[] assignments = rawAssignments as object[];
			if (assignments == null)
			{
				return pairs;
			}
			foreach (object fieldAssign in assignments)
			{
				uint fieldId = Convert.ToUInt32(GetAt(fieldAssign, 0));
				byLikeIds = fieldId == Constants.AR_LIKE_ID;
				isSetToDefaults = fieldId == Constants.AR_SET_DEFAULTS_ID;
				if (byLikeIds || isSetToDefaults)
				{
					break;
				}
				object[] assign = (object[])GetAt(fieldAssign, 1);
				object value = "";
				switch (Convert.ToInt32(GetAt(assign, 0)))
				{
					case Constants.AR_ASSIGN_TYPE_VALUE:
						value = ConvertFromARValue((object[])GetAt(assign, 1), false, true);
						break;
					case Constants.AR_ASSIGN_TYPE_PROCESS:
						value = "$PROCESS$ " + (string)GetAt(assign, 1);
						break;
					case Constants.AR_ASSIGN_TYPE_FIELD:
					case Constants.AR_ASSIGN_TYPE_ARITH:
					case Constants.AR_ASSIGN_TYPE_FUNCTION:
						value = server.FormatAssignment(remoteForm, fieldId, localForm, server.EncodeAssignment(assign));
						break;
					case Constants.AR_ASSIGN_TYPE_SQL:
					case Constants.AR_ASSIGN_TYPE_FILTER_API:
						value = "$" + GetAt(assign, 1, 2) + "$";
						break;
				}
				pairs.Add(new object[] { fieldId, value });
			}
			return pairs;
		}

		/// <summary>
		/// The raw field assignment list for {fieldId, value} pairs: each value becomes a value
		/// assignment. "By matching ids" and "set to defaults" become the one field assignment
		/// with field id 98 or 97, whose server, form and options the caller then fills in.
		/// </summary>
		internal static object ConvertToARFieldAssignmentList(ArrayList assignments, Server server, string localForm, string remoteForm, bool byLikeIds, bool isSetToDefaults)
		{
			if (byLikeIds || isSetToDefaults)
			{
				uint fieldId = (uint)(byLikeIds ? Constants.AR_LIKE_ID : Constants.AR_SET_DEFAULTS_ID);
				object[] fieldStruct = new object[] { "@", remoteForm, null, (uint)Constants.AR_FIELD, fieldId, 0u, 0u };
				return new object[] { new object[] { fieldId, new object[] { (uint)Constants.AR_ASSIGN_TYPE_FIELD, fieldStruct } } };
			}
			object[] list = new object[assignments.Count];
			for (int i = 0; i < list.Length; i++)
			{
				object[] pair = (object[])assignments[i];
				list[i] = new object[] { Convert.ToUInt32(pair[0]), new object[] { (uint)Constants.AR_ASSIGN_TYPE_VALUE, ConvertToARValue(pair[1]) } };
			}
			return list;
		}

		/// <summary>
		/// A raw assignment list in which each value is a value assignment.
		/// </summary>
		internal static object ConvertToARAssignmentList(ArrayList values, Server server, string formName, uint assignType, string remoteForm)
		{
			object[] list = new object[values == null ? 0 : values.Count];
			for (int i = 0; i < list.Length; i++)
			{
				list[i] = new object[] { (uint)Constants.AR_ASSIGN_TYPE_VALUE, ConvertToARValue(values[i]) };
			}
			return list;
		}
	}
}
