namespace DORVIMEX.ARSystem
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;

    [ClassInterface(ClassInterfaceType.AutoDual), Guid("EB09548D-AFEC-4aed-9DC1-2228152AB24B"), ProgId("DORVIMEX.ARSystem.Vui"), ARStructTypeInfo(Name="ARFieldInfoStruct", NumberOfMembers=14)]
    public partial class Vui
    {
        /// <summary>
        /// Factory used by the struct-loading code; it only forwards to the private constructor
        /// taking the raw member array and server.
        /// </summary>
        internal static Vui createInstance(object[] rawData, Server server)
        {
            return new Vui(rawData, server);
        }

        /// <summary>
        /// Reads the members at their offsets; offset 0 is the form name, which fills _formName,
        /// and offset 4 is not read. The display properties are keyed by int property id, like
        /// those of a DisplayInstance.
        /// </summary>
        private Vui(object[] rawData, Server server)
        {
            this._formName = (string)Util.GetAt(rawData, 0);
            this._vuiId = Convert.ToUInt32(Util.GetAt(rawData, 1));
            this._vuiName = (string)Util.GetAt(rawData, 2);
            this._locale = (string)Util.GetAt(rawData, 3);
            this._vuiType = Convert.ToUInt32(Util.GetAt(rawData, 5));
            this._propList = ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(typeof(HybridDictionary), "System.Int32", new int[] { 0 }, "ARPropValue", new int[] { 1 }, (object[])Util.GetAt(rawData, 6), server);
            this._helpText = (string)Util.GetAt(rawData, 7);
            this._timestamp = Util.GetDateTime(Convert.ToUInt32(Util.GetAt(rawData, 8)));
            this._owner = (string)Util.GetAt(rawData, 9);
            this._lastChanged = (string)Util.GetAt(rawData, 10);
            this._changeDiary = DiaryList.Decode((string)Util.GetAt(rawData, 11));
            this._assgnName = (string)Util.GetAt(rawData, 12);
            this._objPropList = ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(typeof(HybridDictionary), "System.Int32", new int[] { 0 }, "ARValue", new int[] { 1 }, (object[])Util.GetAt(rawData, 13), server);
        }

        public string FormName
        {
            get
            {
                return this._formName;
            }
            set
            {
                this._formName = value;
            }
        }

        public uint Id
        {
            get
            {
                return this._vuiId;
            }
            set
            {
                this._vuiId = value;
            }
        }

        /// <summary>
        /// Alias of Id: both read and write the same _vuiId field, so setting either changes the
        /// other.
        /// </summary>
        public uint VuiId
        {
            get
            {
                return this.Id;
            }
            set
            {
                this.Id = value;
            }
        }

        public string Name
        {
            get
            {
                return this._vuiName;
            }
            set
            {
                this._vuiName = value;
            }
        }

        public string Locale
        {
            get
            {
                return this._locale;
            }
            set
            {
                this._locale = value;
            }
        }

        public uint VuiType
        {
            get
            {
                return this._vuiType;
            }
            set
            {
                this._vuiType = value;
            }
        }

        public string HelpText
        {
            get
            {
                return this._helpText;
            }
            set
            {
                this._helpText = value;
            }
        }

        public DateTime LastUpdateTime
        {
            get
            {
                return this._timestamp;
            }
            set
            {
                this._timestamp = value;
            }
        }

        public string Owner
        {
            get
            {
                return this._owner;
            }
            set
            {
                this._owner = value;
            }
        }

        public string LastModifiedBy
        {
            get
            {
                return this._lastChanged;
            }
            set
            {
                this._lastChanged = value;
            }
        }

        public DiaryList ChangeDiary
        {
            get
            {
                return this._changeDiary;
            }
            set
            {
                this._changeDiary = value;
            }
        }

        /// <summary>
        /// Display properties of the view, keyed by int property id (20 is the label).
        /// </summary>
        public IDictionary Properties
        {
            get
            {
                return this._propList;
            }
            set
            {
                this._propList = value;
            }
        }

        /// <summary>
        /// Label has no field of its own; it is stored in the display property list under key 20.
        /// </summary>
        public string Label
        {
            get
            {
                // Returns an empty string, never null, when the property list is missing or has no
                // entry 20.
                if ((this.Properties != null) && this.Properties.Contains(20))
                {
                    return this.Properties[20].ToString();
                }
                return "";
            }
            set
            {
                // The property list is created on first write, so a view that never had properties
                // gains one when a label is set.
                if (this.Properties == null)
                {
                    this.Properties = new HybridDictionary();
                }
                this.Properties[20] = value;
            }
        }

        /// <summary>
        /// Read-only: the assigned name is set only from raw server data, never through this class.
        /// </summary>
        public string AssignedName
        {
            get
            {
                return this._assgnName;
            }
        }

        /// <summary>
        /// Hidden from COM because BitVector32 is a .NET struct; COM clients use
        /// MembersModifiedAsInt instead.
        /// </summary>
        [ComVisible(false)]
        public BitVector32 MembersModified
        {
            get
            {
                return this._modifyFlags;
            }
            set
            {
                this._modifyFlags = value;
            }
        }

        public int MembersModifiedAsInt
        {
            get
            {
                return this._modifyFlags.Data;
            }
        }

        /// <summary>
        /// One bit per member, so flags combine with OR. ALL (0xfff) covers FormName through
        /// AssignedName but not ObjProperties (0x1000), which must be added on its own.
        /// </summary>
        [Guid("F624FDF6-FA56-41bd-8048-580F1E646449")]
        public enum MemberFlags
        {
            ALL = 0xfff,
            AssignedName = 0x800,
            ChangeDiary = 0x100,
            Helptext = 0x40,
            Id = 2,
            LastModifiedBy = 0x400,
            LastUpdateTime = 0x200,
            Locale = 8,
            Name = 4,
            NONE = 0,
            ObjProperties = 0x1000,
            Owner = 0x80,
            Properties = 0x20,
            Type = 0x10,
            FormName = 1
        }

        /// <summary>
        /// Offset is the member's index in the raw server structure. Offset 0 (form name) and 4
        /// have no backing field here.
        /// </summary>
        [ARStructMemTypeInfo(Name="vuiId", Offset=1)]
        private uint _vuiId;
        [ARStructMemTypeInfo(Name="vuiName", Offset=2)]
        private string _vuiName;
        [ARStructMemTypeInfo(Name="locale", Offset=3)]
        private string _locale;
        [ARStructMemTypeInfo(Name="vuiType", Offset=5)]
        private uint _vuiType;
        [ARStructMemTypeInfo(Name="dispPropList", Offset=6)]
        private IDictionary _propList;
        [ARStructMemTypeInfo(Name="helpText", Offset=7)]
        private string _helpText;
        [ARStructMemTypeInfo(Name="timestamp", Offset=8)]
        private DateTime _timestamp;
        [ARStructMemTypeInfo(Name="owner", Offset=9)]
        private string _owner;
        [ARStructMemTypeInfo(Name="lastChanged", Offset=10)]
        private string _lastChanged;
        [ARStructMemTypeInfo(Name="changeDiary", Offset=11)]
        private DiaryList _changeDiary;
        [ARStructMemTypeInfo(Name="assgnName", Offset=12)]
        private string _assgnName;
        [ARStructMemTypeInfo(Name="objPropList", Offset=13)]
        private IDictionary _objPropList;
        /// <summary>
        /// Not part of the server structure, so it carries no offset attribute.
        /// </summary>
        private string _formName;
        private BitVector32 _modifyFlags;
    }

    [ClassInterface(ClassInterfaceType.AutoDual), ProgId("DORVIMEX.ARSystem.WaitAction"), ARStructTypeInfo(Name="ARWaitStruct", NumberOfMembers=1), Guid("44CC98F5-1E85-43c5-A5D9-7F8BD5EC52D9")]
    public class WaitAction : Action
    {
        public WaitAction()
        {
        }

        /// <summary>
        /// The raw data is ignored, so a wait action built from server data starts with a null
        /// button title.
        /// </summary>
        internal WaitAction(object rawData, Server server)
        {
        }

        public string ContinueButtonTitle
        {
            get
            {
                return this._continueButtonTitle;
            }
            set
            {
                this._continueButtonTitle = value;
            }
        }

        /// <summary>
        /// The structure has a single member, which is why this is offset 0.
        /// </summary>
        [ARStructMemTypeInfo(Name="continueButtonTitle", Offset=0)]
        private string _continueButtonTitle;
    }

    /// <summary>
    /// Values are sparse and mixed hex and decimal: Wait is 16 and Goto is 17.
    /// </summary>
    [Guid("BD10B3B7-6439-43aa-8820-233158A491D4")]
    public enum ActiveLinkActionType
    {
        Automation = 9,
        CallGuide = 13,
        ChangeField = 5,
        CloseWindow = 12,
        CommitChanges = 11,
        DDE = 6,
        DirectSQL = 8,
        ExitGuide = 14,
        Goto = 0x11,
        GotoGuideLabel = 15,
        Message = 4,
        None = 0,
        OpenWindow = 10,
        PushFields = 7,
        RunMacro = 1,
        RunProcess = 3,
        SetFields = 2,
        Wait = 0x10
    }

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
