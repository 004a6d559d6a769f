using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace ARNetToC
{
	/// <summary>
	/// AR values: converting a given ARValue to the stored value of a field, the stored value back to
	/// an ARValue, values as text, keywords and Julian day numbers.
	/// Stored values by data type: char string, integer int, real double, enum uint (index), time
	/// uint, decimal string (rounded to the field's precision), currency object[] { value, code,
	/// conversionDate, funcList }, date int (Julian day), time of day int, diary List&lt;DiaryItem&gt;,
	/// attachment <see cref="Attachment"/>; null when the field has no value.
	/// </summary>
	internal static class Values
	{
		public static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
		private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		/// <summary>
		/// Supported keywords (AR_KEYWORD_* codes) by name.
		/// </summary>
		private static readonly Dictionary<string, uint> Keywords = new Dictionary<string, uint>
		{
			{ "DEFAULT", 0 }, { "USER", 1 }, { "TIMESTAMP", 2 }, { "TIME", 3 }, { "DATE", 4 }, { "NULL", 42 }
		};

		public static uint Now()
		{
			return (uint)(DateTime.UtcNow - Epoch).TotalSeconds;
		}

		public static bool TryKeyword(string name, out uint code)
		{
			return Keywords.TryGetValue(name, out code);
		}

		public static string KeywordName(uint code)
		{
			foreach (KeyValuePair<string, uint> k in Keywords)
			{
				if (k.Value == code)
				{
					return k.Key;
				}
			}
			throw new ARError(ARError.BadKeyword, code.ToString());
		}

		/// <summary>
		/// The plain value of a keyword other than $DEFAULT$: $USER$ the control user, $TIMESTAMP$ now,
		/// $TIME$ the time of day and $DATE$ the Julian day (UTC), $NULL$ null.
		/// </summary>
		public static object[] Keyword(Ctx c, uint code)
		{
			uint now = Now();
			switch (code)
			{
				case 1: return new object[] { 4u, c.User };
				case 2: return new object[] { 7u, now };
				case 3: return new object[] { 14u, (int)(now % 86400) };
				case 4: return new object[] { 13u, (int)(now / 86400) + 2440588 };
				case 42: return new object[] { 0u, null };
				default: throw new ARError(ARError.BadKeyword, code.ToString());
			}
		}

		/// <summary>
		/// The value a field stores for a given ARValue (keywords resolved, $DEFAULT$ = the field's
		/// default); ERROR 307 for a value of the wrong type, 306 for one out of the field's limits.
		/// </summary>
		public static object ToField(Ctx c, FieldDef f, object[] value)
		{
			uint type = value == null ? 0u : Convert.ToUInt32(value[0]);
			object v = value == null ? null : value[1];
			if (type == 1)
			{
				uint code = Convert.ToUInt32(v);
				if (code == 0)
				{
					return f.Default;
				}
				object[] plain = Keyword(c, code);
				type = (uint)plain[0];
				v = plain[1];
			}
			if (type == 0 || v == null)
			{
				return null;
			}
			bool text = type == 4 || type == 5;
			decimal d;
			switch (f.DataType)
			{
				case 4:
				case 5:
					if (type == 9 || type == 11 || type == 12)
					{
						throw Bad(f);
					}
					string s = Text(type, v);
					if (f.DataType == 4 && f.MaxLength > 0 && s.Length > f.MaxLength)
					{
						throw Limits(f);
					}
					return s;
				case 2:
					d = Whole(f, type, v);
					Check(f, d, f.LowNumber(-2147483647), f.HighNumber(2147483647));
					return (int)d;
				case 3:
					double r = type == 3 ? Convert.ToDouble(v) : (double)Number(f, type, v);
					if ((f.Low != null && r < double.Parse(f.Low, Invariant)) || (f.High != null && r > double.Parse(f.High, Invariant)))
					{
						throw Limits(f);
					}
					return r;
				case 6:
					int index = text ? Array.IndexOf(f.EnumNames, (string)v) : -1;
					if (index >= 0)
					{
						return (uint)index;
					}
					if (text && !TryNumber(type, v, out d))
					{
						throw Limits(f);
					}
					d = Whole(f, type, v);
					Check(f, d, 0, f.EnumNames.Length - 1);
					return (uint)d;
				case 7:
					DateTime time;
					if (text && !TryNumber(type, v, out d) && DateTime.TryParse((string)v, Invariant, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out time))
					{
						d = (decimal)Math.Floor((time - Epoch).TotalSeconds);
					}
					else
					{
						d = Whole(f, type, v);
					}
					Check(f, d, 0, uint.MaxValue);
					return (uint)d;
				case 10:
					d = Number(f, type, v);
					Check(f, d, f.LowNumber(decimal.MinValue), f.HighNumber(decimal.MaxValue));
					return Round(d, f.Precision);
				case 11:
					if (type != 11)
					{
						throw Bad(f);
					}
					return ToAttachment(f, (object[])v);
				case 12:
					if (type != 12)
					{
						throw Bad(f);
					}
					return ToCurrency(f, (object[])v);
				case 13:
					string[] ymd = text ? ((string)v).Split('-') : null;
					int y, m, day;
					if (ymd != null && ymd.Length == 3 && int.TryParse(ymd[0], out y) && int.TryParse(ymd[1], out m) && int.TryParse(ymd[2], out day))
					{
						d = ToJulian(y, m, day);
					}
					else
					{
						d = Whole(f, type, v);
					}
					Check(f, d, f.LowNumber(1721426), f.HighNumber(5373484));
					return (int)d;
				case 14:
					TimeSpan span;
					if (text && ((string)v).Contains(":") && TimeSpan.TryParse((string)v, Invariant, out span))
					{
						d = (decimal)span.TotalSeconds;
					}
					else
					{
						d = Whole(f, type, v);
					}
					Check(f, d, 0, 86399);
					return (int)d;
				default:
					throw Bad(f);
			}
		}

		private static ARError Bad(FieldDef f)
		{
			return new ARError(ARError.BadType, f.Id.ToString());
		}

		private static ARError Limits(FieldDef f)
		{
			return new ARError(ARError.Limits, f.Id.ToString());
		}

		private static void Check(FieldDef f, decimal d, decimal low, decimal high)
		{
			if (d < low || d > high)
			{
				throw Limits(f);
			}
		}

		private static decimal Number(FieldDef f, uint type, object v)
		{
			decimal d;
			if (!TryNumber(type, v, out d))
			{
				throw Bad(f);
			}
			return d;
		}

		private static decimal Whole(FieldDef f, uint type, object v)
		{
			decimal d = Number(f, type, v);
			if (d != decimal.Truncate(d))
			{
				throw Bad(f);
			}
			return d;
		}

		/// <summary>
		/// The value as a number: numeric types, a currency's amount, or a text that reads as an
		/// invariant-culture number.
		/// </summary>
		public static bool TryNumber(uint type, object v, out decimal d)
		{
			d = 0;
			switch (type)
			{
				case 2:
				case 6:
				case 7:
				case 8:
				case 13:
				case 14:
					d = Convert.ToDecimal(v);
					return true;
				case 3:
					double r = Convert.ToDouble(v);
					if (double.IsNaN(r) || Math.Abs(r) > 7.9e28)
					{
						return false;
					}
					d = (decimal)r;
					return true;
				case 4:
				case 5:
				case 10:
					return v is string && decimal.TryParse(((string)v).Trim(), NumberStyles.Float, Invariant, out d);
				case 12:
					return decimal.TryParse((string)((object[])v)[0], NumberStyles.Float, Invariant, out d);
				default:
					return false;
			}
		}

		private static string Round(decimal d, int precision)
		{
			return precision < 0 ? d.ToString(Invariant) : decimal.Round(d, precision, MidpointRounding.AwayFromZero).ToString("F" + precision, Invariant);
		}

		private static Attachment ToAttachment(FieldDef f, object[] attach)
		{
			string name = (string)attach[0];
			object[] loc = (object[])attach[3];
			byte[] bytes;
			uint locType = loc == null ? 0u : Convert.ToUInt32(loc[0]);
			if (locType == 1)
			{
				string path = (string)loc[1];
				try
				{
					bytes = File.ReadAllBytes(path);
				}
				catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
				{
					throw new ARError(ARError.FileError, path + ": " + e.Message);
				}
				if (string.IsNullOrEmpty(name))
				{
					name = Path.GetFileName(path);
				}
			}
			else if (locType == 2 && loc[1] is byte[])
			{
				bytes = (byte[])((byte[])loc[1]).Clone();
			}
			else
			{
				throw Bad(f);
			}
			if (f.MaxSize > 0 && bytes.Length > f.MaxSize)
			{
				throw Limits(f);
			}
			return new Attachment { Name = name ?? "", Bytes = bytes };
		}

		private static object[] ToCurrency(FieldDef f, object[] currency)
		{
			decimal amount;
			if (!decimal.TryParse((string)currency[0], NumberStyles.Float, Invariant, out amount))
			{
				throw Bad(f);
			}
			Check(f, amount, f.LowNumber(decimal.MinValue), f.HighNumber(decimal.MaxValue));
			string code = (string)currency[1];
			if (f.Allowable.Length > 0 && Array.IndexOf(f.Allowable, code) < 0)
			{
				throw Limits(f);
			}
			uint date = currency[2] == null ? 0u : Convert.ToUInt32(currency[2]);
			return CopyCurrency(new object[] { Round(amount, f.Precision), code, date == 0 ? Now() : date, currency[3] });
		}

		private static object[] CopyCurrency(object[] c)
		{
			object[] funcs = ((object[])c[3] ?? new object[0]).Select(x => (object)new object[] { (string)((object[])x)[0], (string)((object[])x)[1] }).ToArray();
			return new object[] { c[0], c[1], c[2], funcs };
		}

		/// <summary>
		/// The ARValue of a stored value of a field: a diary encoded, an attachment as ARAttachStruct
		/// with loc null, { 0u, null } for no value.
		/// </summary>
		public static object[] ToARValue(FieldDef f, object stored)
		{
			if (stored == null)
			{
				return new object[] { 0u, null };
			}
			List<DiaryItem> diary = stored as List<DiaryItem>;
			if (diary != null)
			{
				StringBuilder b = new StringBuilder();
				foreach (DiaryItem item in diary)
				{
					b.Append(item.Time).Append('\x04').Append(item.User).Append('\x04').Append(item.Text).Append('\x03');
				}
				return new object[] { 5u, b.ToString() };
			}
			Attachment attach = stored as Attachment;
			if (attach != null)
			{
				return new object[] { 11u, new object[] { attach.Name, attach.Bytes.Length, attach.Bytes.Length, null } };
			}
			if (f.DataType == 12)
			{
				return new object[] { 12u, CopyCurrency((object[])stored) };
			}
			return new object[] { f.DataType, stored };
		}

		/// <summary>
		/// A value as text: numbers invariant, an enum value as its name when the field is known,
		/// time "yyyy-MM-dd HH:mm:ss" (UTC), date "yyyy-MM-dd", time of day "HH:mm:ss", a currency
		/// "amount code", an attachment its name, a diary its texts joined by new lines, a keyword
		/// $NAME$, null "".
		/// </summary>
		public static string Text(uint type, object v, FieldDef field = null)
		{
			if (v == null)
			{
				return "";
			}
			switch (type)
			{
				case 1:
					return "$" + KeywordName(Convert.ToUInt32(v)) + "$";
				case 2:
					return Convert.ToInt32(v).ToString(Invariant);
				case 3:
					return Convert.ToDouble(v).ToString("R", Invariant);
				case 5:
					List<DiaryItem> diary = v as List<DiaryItem>;
					return diary == null ? (string)v : string.Join("\n", diary.Select(i => i.Text));
				case 6:
					uint index = Convert.ToUInt32(v);
					return field != null && field.DataType == 6 && index < field.EnumNames.Length ? field.EnumNames[index] : index.ToString(Invariant);
				case 7:
					return Epoch.AddSeconds(Convert.ToUInt32(v)).ToString("yyyy-MM-dd HH:mm:ss", Invariant);
				case 10:
					return Convert.ToString(v, Invariant);
				case 11:
					Attachment attach = v as Attachment;
					return attach != null ? attach.Name : (string)((object[])v)[0];
				case 12:
					return ((object[])v)[0] + " " + ((object[])v)[1];
				case 13:
					int y, m, d;
					FromJulian(Convert.ToInt32(v), out y, out m, out d);
					return string.Format(Invariant, "{0:D4}-{1:D2}-{2:D2}", y, m, d);
				case 14:
					int s = Convert.ToInt32(v);
					return string.Format(Invariant, "{0:D2}:{1:D2}:{2:D2}", s / 3600, s / 60 % 60, s % 60);
				default:
					return Convert.ToString(v, Invariant);
			}
		}

		/// <summary>
		/// The Julian day number of a proleptic Gregorian date (2000-01-01 = 2451545); ERROR 1584
		/// for a date that does not exist or lies before Julian day 0.
		/// </summary>
		public static int ToJulian(int year, int month, int day)
		{
			int[] days = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
			bool leap = year % 4 == 0 && (year % 100 != 0 || year % 400 == 0);
			if (year < -4713 || year > 1000000 || month < 1 || month > 12 || day < 1 || day > days[month - 1] + (month == 2 && leap ? 1 : 0))
			{
				throw new ARError(ARError.BadDate, string.Format("{0}-{1}-{2}", year, month, day));
			}
			int a = (14 - month) / 12;
			int y = year + 4800 - a;
			int m = month + 12 * a - 3;
			int julian = day + (153 * m + 2) / 5 + 365 * y + y / 4 - y / 100 + y / 400 - 32045;
			if (julian < 0)
			{
				throw new ARError(ARError.BadDate, string.Format("{0}-{1}-{2}", year, month, day));
			}
			return julian;
		}

		/// <summary>
		/// The proleptic Gregorian date of a Julian day number (0 or more, else ERROR 1584).
		/// </summary>
		public static void FromJulian(int julian, out int year, out int month, out int day)
		{
			if (julian < 0 || julian > 365000000)
			{
				throw new ARError(ARError.BadDate, julian.ToString());
			}
			long a = julian + 32044L;
			long b = (4 * a + 3) / 146097;
			long c = a - 146097 * b / 4;
			long d = (4 * c + 3) / 1461;
			long e = c - 1461 * d / 4;
			long m = (5 * e + 2) / 153;
			day = (int)(e - (153 * m + 2) / 5 + 1);
			month = (int)(m + 3 - 12 * (m / 10));
			year = (int)(100 * b + d - 4800 + m / 10);
		}
	}
}
