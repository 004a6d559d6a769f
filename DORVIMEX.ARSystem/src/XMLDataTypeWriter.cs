/*
 * Turns field values into text, with one writer class per AR data type. A static table built once
 * maps type names such as "CHAR" or "DATE" to a shared writer; GetDataTypeString turns an AR data
 * type number into that name, and the two CreateWriter overloads look a writer up by name or by
 * number. Each WriteValue takes a value as the wrapper classes hold it and returns its text:
 * numbers and enums as integers, times as AR timestamps, character and diary text with line breaks
 * written as literal \r\n, and fixed text for attachments and currency.
 */
namespace DORVIMEX.ARSystem
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;

    internal abstract class XMLDataTypeWriter
    {
        /// <summary>
        /// Keyed by type name; the writers hold no state, so one instance per name serves every
        /// call, and DATE, TIMEOFDAY and INTEGER each get their own XMLIntegerWriter.
        /// </summary>
        protected static Hashtable factoryMap;

        static XMLDataTypeWriter()
        {
            factoryMap = new Hashtable();
            factoryMap.Add("CHAR", new XMLCharWriter());
            factoryMap.Add("ATTACH", new XMLAttachmentWriter());
            factoryMap.Add("TIME", new XMLTimeWriter());
            factoryMap.Add("CURRENCY", new XMLCurrencyWriter());
            factoryMap.Add("DATE", new XMLIntegerWriter());
            factoryMap.Add("TIMEOFDAY", new XMLIntegerWriter());
            factoryMap.Add("INTEGER", new XMLIntegerWriter());
            factoryMap.Add("ENUM", new XMLEnumWriter());
            factoryMap.Add("REAL", new XMLRealWriter());
            factoryMap.Add("DECIMAL", new XMLDecimalWriter());
            factoryMap.Add("DIARY", new XMLDiaryWriter());
        }

        /// <summary>
        /// Any number not listed, such as AR_DATA_TYPE_BITMASK, gives "U".
        /// </summary>
        internal static string GetDataTypeString(uint dataType)
        {
            switch (dataType)
            {
                case Constants.AR_DATA_TYPE_INTEGER:
                    return "INTEGER";

                case Constants.AR_DATA_TYPE_REAL:
                    return "REAL";

                case Constants.AR_DATA_TYPE_CHAR:
                    return "CHAR";

                case Constants.AR_DATA_TYPE_DIARY:
                    return "DIARY";

                case Constants.AR_DATA_TYPE_ENUM:
                    return "ENUM";

                case Constants.AR_DATA_TYPE_TIME:
                    return "TIME";

                case Constants.AR_DATA_TYPE_DECIMAL:
                    return "DECIMAL";

                case Constants.AR_DATA_TYPE_ATTACH:
                    return "ATTACH";

                case Constants.AR_DATA_TYPE_CURRENCY:
                    return "CURRENCY";

                case Constants.AR_DATA_TYPE_DATE:
                    return "DATE";

                case Constants.AR_DATA_TYPE_TIME_OF_DAY:
                    return "TIMEOFDAY";
            }
            return "U";
        }

        internal static XMLDataTypeWriter CreateWriter(string dataType)
        {
            // "U" passes this check and a Hashtable gives null for a missing key, so
            // CreateWriter("U") returns null instead of throwing; any other unknown name throws.
            if ((dataType != "U") && (!factoryMap.ContainsKey(dataType) == true))
            {
                throw new Exception("XMLDataTypeWriter not defined for type " + dataType);
            }
            return (XMLDataTypeWriter)factoryMap[dataType];
        }

        /// <summary>
        /// Unlike the string overload, a number with no writer throws, even one that
        /// GetDataTypeString maps to "U".
        /// </summary>
        internal static XMLDataTypeWriter CreateWriter(uint dataType)
        {
            switch (dataType)
            {
                case Constants.AR_DATA_TYPE_INTEGER:
                    return (XMLDataTypeWriter)factoryMap["INTEGER"];

                case Constants.AR_DATA_TYPE_REAL:
                    return (XMLDataTypeWriter)factoryMap["REAL"];

                case Constants.AR_DATA_TYPE_CHAR:
                    return (XMLDataTypeWriter)factoryMap["CHAR"];

                case Constants.AR_DATA_TYPE_DIARY:
                    return (XMLDataTypeWriter)factoryMap["DIARY"];

                case Constants.AR_DATA_TYPE_ENUM:
                    return (XMLDataTypeWriter)factoryMap["ENUM"];

                case Constants.AR_DATA_TYPE_TIME:
                    return (XMLDataTypeWriter)factoryMap["TIME"];

                case Constants.AR_DATA_TYPE_DECIMAL:
                    return (XMLDataTypeWriter)factoryMap["DECIMAL"];

                case Constants.AR_DATA_TYPE_ATTACH:
                    return (XMLDataTypeWriter)factoryMap["ATTACH"];

                case Constants.AR_DATA_TYPE_CURRENCY:
                    return (XMLDataTypeWriter)factoryMap["CURRENCY"];

                case Constants.AR_DATA_TYPE_DATE:
                    return (XMLDataTypeWriter)factoryMap["DATE"];

                case Constants.AR_DATA_TYPE_TIME_OF_DAY:
                    return (XMLDataTypeWriter)factoryMap["TIMEOFDAY"];
            }
            throw new Exception("XMLDataTypeWriter not defined for type " + dataType);
        }

        internal abstract string WriteValue(object obj);
    }

    internal class XMLAttachmentWriter : XMLDataTypeWriter
    {
        internal XMLAttachmentWriter()
        {
        }

        internal override string WriteValue(object obj)
        {
            // The same text for every value; the attachment itself is not written.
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
        /// The \r\n alternative is tried before \r, so a CRLF pair becomes one literal \r\n rather
        /// than two; a\b followed by a line break and c gives a\\b\r\nc.
        /// </summary>
        public static string EscapeString(string val)
        {
            return new Regex(@"\\|\r\n|\r|\n").Replace(val, new MatchEvaluator(XMLCharWriter.EscapeMatch));
        }

        private static string EscapeMatch(Match match)
        {
            if (match.Value == @"\")
            {
                return @"\\";
            }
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
            // Util.ToDecimal parses with the invariant culture, but ToString() uses the current
            // culture, so 1.5 comes out as 1,5 where the comma is the decimal separator.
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
            string val = ((DiaryList)obj).Encode();
            // Encoded text holding a comma, quote or line break is wrapped in quotes with inner
            // quotes doubled; the line-break rewrite below runs after this, so breaks inside the
            // quotes are rewritten too.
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
            // A uint above int.MaxValue makes Convert.ToInt32 throw an OverflowException.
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
            // A raw {dataType, value} pair of integer, enum, date, time or time of day is written
            // as its value, e.g. {AR_DATA_TYPE_DATE, 2451545} writes 2451545; a plain number, such
            // as the day number ConvertFromARValue gives for a date, goes to the last line.
            if (obj is Array == true)
            {
                uint type = Convert.ToUInt32(((object[])obj)[0]);
                int dVal = Convert.ToInt32(((object[])obj)[1]);
                if (((((type == Constants.AR_DATA_TYPE_INTEGER) || (type == Constants.AR_DATA_TYPE_ENUM)) || (type == Constants.AR_DATA_TYPE_DATE)) || (type == Constants.AR_DATA_TYPE_TIME)) || (type == Constants.AR_DATA_TYPE_TIME_OF_DAY))
                {
                    return dVal.ToString();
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
            // Written in the current culture, like the decimal writer.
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
            // Written as seconds since Util's epoch: a UTC time one day after it writes 86400.
            return Util.GetARTimestamp((DateTime)obj).ToString();
        }
    }
}
