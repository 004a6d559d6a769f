/*
 * Holds the members of a Vui read from raw server data. createInstance hands the 14-member raw
 * array to the private constructor, which copies each member into a field by offset, turning the
 * timestamp into a DateTime, the change diary into a DiaryList and the two property lists into
 * int-keyed dictionaries. The properties read and write those fields, with VuiId as a second name
 * for Id and Label as a view onto one entry of Properties. Modified members are tracked apart, in
 * a BitVector32 of MemberFlags bits that the setters leave alone.
 */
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
        /// Lets the rest of the assembly build a Vui from a raw member array while the constructor
        /// stays private.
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
            // Util.GetAt gives null for an index past the end, so a short raw array leaves the
            // string members null and, through Convert.ToUInt32(null), the numeric ones 0.
            this._formName = (string)Util.GetAt(rawData, 0);
            this._vuiId = Convert.ToUInt32(Util.GetAt(rawData, 1));
            this._vuiName = (string)Util.GetAt(rawData, 2);
            this._locale = (string)Util.GetAt(rawData, 3);
            this._vuiType = Convert.ToUInt32(Util.GetAt(rawData, 5));
            // The arguments name HybridDictionary as the dictionary type, Int32 from item index 0
            // as the key and ARPropValue from item index 1 as the value.
            this._propList = ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(typeof(HybridDictionary), "System.Int32", new int[] { 0 }, "ARPropValue", new int[] { 1 }, (object[])Util.GetAt(rawData, 6), server);
            this._helpText = (string)Util.GetAt(rawData, 7);
            // The raw value counts seconds from Util's epoch: 86400 gives one day after it, and a
            // missing value gives the epoch itself, with Kind Utc.
            this._timestamp = Util.GetDateTime(Convert.ToUInt32(Util.GetAt(rawData, 8)));
            this._owner = (string)Util.GetAt(rawData, 9);
            this._lastChanged = (string)Util.GetAt(rawData, 10);
            this._changeDiary = DiaryList.Decode((string)Util.GetAt(rawData, 11));
            this._assgnName = (string)Util.GetAt(rawData, 12);
            // Built like the display properties, but the values are made as ARValue.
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
        /// Both accessors go through Id, so VuiId and Id always hold the same _vuiId.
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
        /// The getter gives an empty string when there is no dictionary or no label entry, and
        /// reads through ToString, so the entry can be a string stored by the setter or a value
        /// built by the constructor.
        /// </summary>
        public string Label
        {
            get
            {
                if ((this.Properties != null) && this.Properties.Contains(Constants.AR_DPROP_LABEL))
                {
                    return this.Properties[Constants.AR_DPROP_LABEL].ToString();
                }
                return "";
            }
            set
            {
                if (this.Properties == null)
                {
                    // Created on first write, so a Vui with no property list can still take a
                    // label.
                    this.Properties = new HybridDictionary();
                }
                this.Properties[Constants.AR_DPROP_LABEL] = value;
            }
        }

        /// <summary>
        /// No setter; the constructor fills it from offset 12.
        /// </summary>
        public string AssignedName
        {
            get
            {
                return this._assgnName;
            }
        }

        /// <summary>
        /// ComVisible(false) keeps the struct off the COM interface; COM callers read the same bits
        /// through MembersModifiedAsInt.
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
                // Data is the raw 32-bit value: with Name and Locale marked it is 4 | 8 = 12.
                return this._modifyFlags.Data;
            }
        }

        /// <summary>
        /// One bit per member, so sets combine with |; ALL is 0xfff, the bits FormName through
        /// AssignedName, and ObjProperties at 0x1000 lies above it.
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
        /// Each Offset matches the raw index the constructor reads; no field carries offset 4.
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
        private string _formName;
        /// <summary>
        /// Starts at zero, which is MemberFlags.NONE.
        /// </summary>
        private BitVector32 _modifyFlags;
    }
}
