namespace DORVIMEX.ARSystem
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Writers are stateless singletons shared through factoryMap, so one instance serves every
    /// field of its type.
    /// </summary>
    internal abstract class XMLDataTypeWriter
    {
        protected static Hashtable factoryMap;

        static XMLDataTypeWriter()
        {
            factoryMap = new Hashtable();
            factoryMap.Add("CHAR", new XMLCharWriter());
            factoryMap.Add("ATTACH", new XMLAttachmentWriter());
            factoryMap.Add("TIME", new XMLTimeWriter());
            factoryMap.Add("CURRENCY", new XMLCurrencyWriter());
            // DATE and TIMEOFDAY are stored as plain integers, so they reuse the integer writer.
            factoryMap.Add("DATE", new XMLIntegerWriter());
            factoryMap.Add("TIMEOFDAY", new XMLIntegerWriter());
            factoryMap.Add("INTEGER", new XMLIntegerWriter());
            factoryMap.Add("ENUM", new XMLEnumWriter());
            factoryMap.Add("REAL", new XMLRealWriter());
            factoryMap.Add("DECIMAL", new XMLDecimalWriter());
            factoryMap.Add("DIARY", new XMLDiaryWriter());
        }

        /// <summary>
        /// Maps a numeric data type code to its factoryMap key. Codes with no writer, such as 8 and
        /// 9, give "U".
        /// </summary>
        internal static string GetDataTypeString(uint dataType)
        {
            switch (dataType)
            {
                case 2:
                    return "INTEGER";

                case 3:
                    return "REAL";

                case 4:
                    return "CHAR";

                case 5:
                    return "DIARY";

                case 6:
                    return "ENUM";

                case 7:
                    return "TIME";

                case 10:
                    return "DECIMAL";

                case 11:
                    return "ATTACH";

                case 12:
                    return "CURRENCY";

                case 13:
                    return "DATE";

                case 14:
                    return "TIMEOFDAY";
            }
            return "U";
        }

        internal static XMLDataTypeWriter CreateWriter(string dataType)
        {
            // "U" is let through on purpose; the indexer then returns null instead of throwing, so
            // callers must check for a null writer.
            if ((dataType != "U") && (!factoryMap.ContainsKey(dataType) == true))
            {
                throw new Exception("XMLDataTypeWriter not defined for type " + dataType);
            }
            return (XMLDataTypeWriter)factoryMap[dataType];
        }

        /// <summary>
        /// Unlike the string overload, an unknown code here always throws and never returns null.
        /// </summary>
        internal static XMLDataTypeWriter CreateWriter(uint dataType)
        {
            switch (dataType)
            {
                case 2:
                    return (XMLDataTypeWriter)factoryMap["INTEGER"];

                case 3:
                    return (XMLDataTypeWriter)factoryMap["REAL"];

                case 4:
                    return (XMLDataTypeWriter)factoryMap["CHAR"];

                case 5:
                    return (XMLDataTypeWriter)factoryMap["DIARY"];

                case 6:
                    return (XMLDataTypeWriter)factoryMap["ENUM"];

                case 7:
                    return (XMLDataTypeWriter)factoryMap["TIME"];

                case 10:
                    return (XMLDataTypeWriter)factoryMap["DECIMAL"];

                case 11:
                    return (XMLDataTypeWriter)factoryMap["ATTACH"];

                case 12:
                    return (XMLDataTypeWriter)factoryMap["CURRENCY"];

                case 13:
                    return (XMLDataTypeWriter)factoryMap["DATE"];

                case 14:
                    return (XMLDataTypeWriter)factoryMap["TIMEOFDAY"];
            }
            throw new Exception("XMLDataTypeWriter not defined for type " + dataType);
        }

        /// <summary>
        /// Must return a single-line escaped value; callers place the result directly into the
        /// export text.
        /// </summary>
        internal abstract string WriteValue(object obj);
    }

    internal class XMLAttachmentWriter : XMLDataTypeWriter
    {
        internal XMLAttachmentWriter()
        {
        }

        internal override string WriteValue(object obj)
        {
            // A fixed placeholder string; attachment content is never written.
            return "AttachVal";
        }
    }

    internal class XMLCharWriter : XMLDataTypeWriter
    {
        internal XMLCharWriter()
        {
        }

        internal override string WriteValue(object obj)
        {
            return EscapeString(obj.ToString());
        }

        /// <summary>
        /// Backslashes are doubled first so that literal "\r\n" text in the value cannot be
        /// mistaken for an escaped line break. Example: "a\b" followed by a LF becomes a\\b\r\n.
        /// </summary>
        public static string EscapeString(string val)
        {
            // The alternation lists \r\n before \r and \n so that a CRLF pair becomes one escape,
            // not two.
            return new Regex(@"\\|\r\n|\r|\n").Replace(val, new MatchEvaluator(XMLCharWriter.EscapeMatch));
        }

        private static string EscapeMatch(Match match)
        {
            if (match.Value == @"\")
            {
                return @"\\";
            }
            // Every line-ending style is normalised to the same escaped CRLF.
            if (match.Value == "\r\n")
            {
                return @"\r\n";
            }
            if (match.Value == "\n")
            {
                return @"\r\n";
            }
            if (match.Value == "\r")
            {
                return @"\r\n";
            }
            return match.Value;
        }
    }

    internal class XMLCurrencyWriter : XMLDataTypeWriter
    {
        internal XMLCurrencyWriter()
        {
        }

        internal override string WriteValue(object obj)
        {
            // A fixed placeholder string; the currency value itself is never written.
            return "Currency";
        }
    }

    internal class XMLDecimalWriter : XMLDataTypeWriter
    {
        internal XMLDecimalWriter()
        {
        }

        internal override string WriteValue(object obj)
        {
            return Util.ToDecimal(obj).ToString();
        }
    }

    internal class XMLDiaryWriter : XMLDataTypeWriter
    {
        internal XMLDiaryWriter()
        {
        }

        internal override string WriteValue(object obj)
        {
            // The diary is encoded first, then quoted as a CSV field, and only then are line feeds
            // escaped, so quoting sees the real line breaks.
            string val = ((DiaryList)obj).Encode();
            val = Util.QuoteStringForCSV(val);
            // A CRLF pair and a lone LF both come out as the literal text \r\n.
            val = val.Replace("\r\n", "\n").Replace("\n", @"\r\n");
            return val;
        }
    }

    internal class XMLEnumWriter : XMLDataTypeWriter
    {
        internal XMLEnumWriter()
        {
        }

        internal override string WriteValue(object obj)
        {
            return Convert.ToInt32(obj).ToString();
        }
    }

    internal class XMLIntegerWriter : XMLDataTypeWriter
    {
        internal XMLIntegerWriter()
        {
        }

        internal override string WriteValue(object obj)
        {
            // The value may come as a [dataType, value] pair. Example: {2, 42} gives "42".
            if (obj is Array == true)
            {
                uint type = Convert.ToUInt32(((object[])obj)[0]);
                int dVal = Convert.ToInt32(((object[])obj)[1]);
                // Covers integer, enum, date, time and time-of-day codes; for any other code the
                // whole array is passed to Convert.ToInt32 below.
                if (((((type == 2) || (type == 6)) || (type == 13)) || (type == 7)) || (type == 14))
                {
                    return Convert.ToInt32(dVal).ToString();
                }
            }
            return Convert.ToInt32(obj).ToString();
        }
    }

    internal class XMLRealWriter : XMLDataTypeWriter
    {
        internal XMLRealWriter()
        {
        }

        internal override string WriteValue(object obj)
        {
            return Convert.ToDouble(obj).ToString();
        }
    }

    internal class XMLTimeWriter : XMLDataTypeWriter
    {
        internal XMLTimeWriter()
        {
        }

        internal override string WriteValue(object obj)
        {
            // Written as the server timestamp number from Util.GetARTimestamp, not as a formatted
            // date.
            return Util.GetARTimestamp((DateTime)obj).ToString();
        }
    }
}
