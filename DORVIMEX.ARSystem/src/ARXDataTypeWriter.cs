/*
 * Turns a field value into its ARX text. The static constructor registers one writer per type key.
 * CreateWriter maps a numeric data type code to a key through XMLDataTypeWriter.GetDataTypeString
 * and returns the writer under that key. Character, currency and decimal text all pass through
 * ARXCharWriter.EscapeString, which doubles backslashes, writes every line break as the literal
 * four characters \r\n and then quotes the result.
 */
using System;
using System.Collections;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Writes a field value the way an ARX file holds it. Writers are stateless singletons shared
	/// through factoryMap, as with XMLDataTypeWriter.
	/// </summary>
	internal abstract class ARXDataTypeWriter
	{
		protected static Hashtable factoryMap;

		static ARXDataTypeWriter()
		{
			// DATE, TIMEOFDAY and INTEGER each get their own ARXIntegerWriter, all writing a plain
			// integer. Hashtable.Add throws on a repeated key, so each key may appear only once
			// here.
			factoryMap = new Hashtable();
			factoryMap.Add("CHAR", new ARXCharWriter());
			factoryMap.Add("ATTACH", new ARXAttachmentWriter());
			factoryMap.Add("TIME", new ARXTimeWriter());
			factoryMap.Add("CURRENCY", new ARXCurrencyWriter());
			factoryMap.Add("DATE", new ARXIntegerWriter());
			factoryMap.Add("TIMEOFDAY", new ARXIntegerWriter());
			factoryMap.Add("INTEGER", new ARXIntegerWriter());
			factoryMap.Add("ENUM", new ARXEnumWriter());
			factoryMap.Add("REAL", new ARXRealWriter());
			factoryMap.Add("DECIMAL", new ARXDecimalWriter());
			factoryMap.Add("DIARY", new ARXDiaryWriter());
		}

		/// <summary>
		/// Maps a numeric data type code to its factoryMap key; codes with no writer give "U".
		/// </summary>
		internal static string GetDataTypeString(uint dataType)
		{
			return XMLDataTypeWriter.GetDataTypeString(dataType);
		}

		/// <summary>
		/// An unknown code throws and never returns null.
		/// </summary>
		internal static ARXDataTypeWriter CreateWriter(uint dataType)
		{
			// The "U" key is never registered above, so a code without a writer ends in the
			// exception below.
			string key = GetDataTypeString(dataType);
			if (!factoryMap.ContainsKey(key))
			{
				throw new Exception("ARXDataTypeWriter not defined for type " + dataType);
			}
			return (ARXDataTypeWriter)factoryMap[key];
		}

		internal abstract string WriteValue(object obj);
	}

	internal class ARXCharWriter : ARXDataTypeWriter
	{
		internal ARXCharWriter()
		{
		}
		static public string EscapeString(string val)
		{
			// The alternation tries \r\n before \r, so a Windows line break is one match and gets
			// one escape, not two.
			System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("\\\\|\r\n|\r|\n");
			return Util.QuoteStringForARX(r.Replace(val, new System.Text.RegularExpressions.MatchEvaluator(EscapeMatch)));
		}
		static private string EscapeMatch(System.Text.RegularExpressions.Match match)
		{
			if (match.Value == "\\")
				return "\\\\";
			if (match.Value == "\r\n")
				return "\\r\\n";
			// A lone \n or \r is written as the same pair, so all line endings come out alike. For
			// example, "a\nb" becomes a, backslash, r, backslash, n, b.
			if (match.Value == "\n")
				return "\\r\\n";
			if (match.Value == "\r")
				return "\\r\\n";
			return match.Value;
		}

		override internal string WriteValue(object obj)
		{
			return EscapeString(obj.ToString());
		}
	}
	internal class ARXAttachmentWriter : ARXDataTypeWriter
	{
		internal ARXAttachmentWriter()
		{
		}

		override internal string WriteValue(object obj)
		{
			// The content is never written; every attachment value becomes the fixed text
			// AttachVal.
			return "AttachVal";
		}
	}
	internal class ARXTimeWriter : ARXDataTypeWriter
	{
		internal ARXTimeWriter()
		{
		}

		override internal string WriteValue(object obj)
		{
			// obj must be a DateTime; it is written as its AR timestamp number.
			return Util.GetARTimestamp((DateTime)obj).ToString();
		}
	}
	internal class ARXCurrencyWriter : ARXDataTypeWriter
	{
		internal ARXCurrencyWriter()
		{
		}
		override internal string WriteValue(object obj)
		{
			return ARXCharWriter.EscapeString(((CurrencyValue)obj).Encode());
		}

	}
	internal class ARXIntegerWriter : ARXDataTypeWriter
	{
		internal ARXIntegerWriter()
		{
		}
		override internal string WriteValue(object obj)
		{
			// A raw value arrives as {dataType, value}. For the codes 2, 6, 7, 13 and 14, only the
			// second element is written, so {2, 42} gives "42".
			if (obj is Array)
			{
				object[] arr = (object[])obj;
				uint dataType = Convert.ToUInt32(arr[0]);
				int intValue = Convert.ToInt32(arr[1]);
				switch (dataType)
				{
					case (uint)ARStatusList.DataType.integerType:
					case (uint)ARStatusList.DataType.enumType:
					case (uint)ARStatusList.DataType.dateType:
					case (uint)ARStatusList.DataType.timeType:
					case (uint)ARStatusList.DataType.timeOfDayType:
						return intValue.ToString();
				}
			}
			return Convert.ToInt32(obj).ToString();
		}
	}
	internal class ARXEnumWriter : ARXDataTypeWriter
	{
		internal ARXEnumWriter()
		{
		}
		override internal string WriteValue(object obj)
		{
			return Convert.ToInt32(obj).ToString();
		}
	}
	internal class ARXRealWriter : ARXDataTypeWriter
	{
		internal ARXRealWriter()
		{
		}

		override internal string WriteValue(object obj)
		{
			// ToString uses the current culture, so the decimal separator follows the machine's
			// settings.
			return Convert.ToDouble(obj).ToString();
		}
	}
	internal class ARXDecimalWriter : ARXDataTypeWriter
	{
		internal ARXDecimalWriter()
		{
		}

		override internal string WriteValue(object obj)
		{
			return ARXCharWriter.EscapeString(Util.ToDecimal(obj).ToString());
		}
	}

	internal class ARXDiaryWriter : ARXDataTypeWriter
	{
		internal ARXDiaryWriter()
		{
		}

		override internal string WriteValue(object obj)
		{
			// Unlike the char writer, diary text is escaped through ARXCharReader.EscapeString and
			// quoted. Only then is each \n replaced by the literal \r\n.
			string temp = ((DiaryList)obj).Encode();
			temp = ARXCharReader.EscapeString(temp);
			temp = Util.QuoteStringForARX(temp);
			temp = temp.Replace("\n", "\\r\\n");
			return temp;
		}
	}
}
