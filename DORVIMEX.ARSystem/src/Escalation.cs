/*
 * Holds one escalation definition read from a server's raw struct array: its name, its time
 * criteria, the forms it covers, whether it is enabled, a run-if qualification, if and else action
 * lists, and descriptive data. The internal constructor decodes the array member by member. For
 * the time criteria it reads a type tag and builds either an EscalationInterval or an
 * EscalationTime. While decoding, it also sets the server session's current object type and form,
 * which later steps read. Both time criteria classes can pack themselves back into the same
 * tag-and-value shape through their ToVariant methods. Escalation's properties are read-only,
 * apart from the modified-members bit vector, whose bits follow MemberFlags.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.InteropServices;


namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Summary description for Escalation.
	/// </summary>
    [GuidAttribute("f7f2c9fe-b3b9-4a47-9f31-7c05b63a041b")]
    [ProgIdAttribute("DORVIMEX.ARSystem.Escalation")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ARStructTypeInfo(Name="AREscalationInfoStruct", NumberOfMembers=17u)]
    public partial class Escalation
    {
        /// <summary>
        /// Each member is one distinct bit, so flags combine with bitwise OR into the BitVector32
        /// behind MembersModified; for example Name plus Enabled is 0x1 | 0x10 = 0x11, which
        /// MembersModifiedAsInt reports as 17.
        /// </summary>
        [GuidAttribute("aaf90393-c6a7-4464-aa63-aa1f7e624ce6")]
        public enum MemberFlags
        {
            Name = 0x1,
            NewName = 0x2,
            TimeCriteria = 0x4,
            FormList = 0x8,
            Enabled = 0x10,
            RunIfQualification = 0x20,
            IfActions = 0x40,
            ElseActions = 0x80,
            HelpText = 0x100,
            Owner = 0x200,
            ChangeDiary = 0x400,
            Properties = 0x800,
            LastUpdateTime = 0x1000, // 0x00001000
            LastModifiedBy = 0x2000, // 0x00002000
            ModificationLogLabel = 0x4000, // 0x00004000
            AssignedName = 0x8000, // 0x00008000
        }
        //<fieldNameMap>
        [ARStructMemTypeInfo(Name="name", Offset=(uint)0)]
        private string _name;

        /// <summary>
        /// The Offset in each attribute is the member's position in the raw struct array, and the
        /// constructor reads the same position; here member 1 is the tag-and-value pair for the
        /// time criteria.
        /// </summary>
        [ARStructMemTypeInfo(Name="timeCriteria", Offset=(uint)1)]
        private EscalationTimeCriteria _timeCriteria;
        
        /// <summary>
        /// Holds form names as strings; the first entry is the primary form, which the constructor
        /// also makes the session's current form.
        /// </summary>
        [ARStructMemTypeInfo(Name="formList", Offset=(uint)2)]
        private ArrayList _formList;

        /// <summary>
        /// True for any nonzero raw value at member 3.
        /// </summary>
        [ARStructMemTypeInfo(Name="enable", Offset=(uint)3)]
        private bool _enable;
        
        [ARStructMemTypeInfo(Name="runIfQual", Offset=(uint)4)]
        private string _runIfQual;

        [ARStructMemTypeInfo(Name="ifActions", Offset=(uint)5)]
        private ArrayList _ifActions;
        
        [ARStructMemTypeInfo(Name="elseActions", Offset=(uint)6)]
        private ArrayList _elseActions;
        
        [ARStructMemTypeInfo(Name="helpText", Offset=(uint)7)]
        private string _helpText;

        /// <summary>
        /// Filled from an unsigned count at member 8 through Util.GetDateTime.
        /// </summary>
        [ARStructMemTypeInfo(Name="timestamp", Offset=(uint)8)]
        private DateTime _timestamp;

        [ARStructMemTypeInfo(Name="owner", Offset=(uint)9)]
        private string _owner;

        [ARStructMemTypeInfo(Name="lastChanged", Offset=(uint)10)]
        private string _lastChanged;

        [ARStructMemTypeInfo(Name="changeDiary", Offset=(uint)11)]
        private DiaryList _changeDiary;

        /// <summary>
        /// Keys are Int32 values taken from element 0 of each raw pair and values are ARValue taken
        /// from element 1, kept in a HybridDictionary.
        /// </summary>
        [ARStructMemTypeInfo(Name="objPropList", Offset=(uint)12)]
        private IDictionary _objPropList;

        [ARStructMemTypeInfo(Name="modificationLogLabel", Offset=(uint)13)]
        private string _modificationLogLabel;

        [ARStructMemTypeInfo(Name="assgnName", Offset=(uint)14)]
        private string _assgnName;
        //</fieldNameMap>

        private string _newName;

        /// <summary>
        /// One bit per MemberFlags value; it starts at zero, meaning no member is marked as
        /// modified.
        /// </summary>
        private BitVector32 _modifyFlags;

        public Escalation()
        {
        }
        /// <summary>
        /// Sets the name and nothing else, so the time criteria, lists and dictionary stay null
        /// until assigned.
        /// </summary>
        public Escalation(string name) : this()
        {
            this._name = name;           
        }
        internal static Escalation createInstance(object[] rawData, Server server)
        { 
            return new Escalation(rawData,server);
        }
        /// <summary>
        /// Reads the struct members at their offsets, 0 to 14. The time criteria at 1 is a union:
        /// tag 1 carries an interval in seconds, tag 2 the four values EscalationTime reads. The
        /// session is pointed at the primary form and at escalations before the qualification and
        /// the actions are decoded, since both read it.
        /// </summary>
        internal Escalation(object[] rawData, Server server) : this()
        {
            this._name = (string)Util.GetAt(rawData, 0);
            // Member 1 is a pair whose element 0 is the tag; a tag matching neither case leaves
            // _timeCriteria null.
            switch (Convert.ToInt32(Util.GetAt(rawData, 1, 0)))
            {
                case Constants.AR_ESCALATION_TYPE_INTERVAL:
                    // Element 1 of the pair is the interval in seconds, passed straight to
                    // EscalationInterval.
                    this._timeCriteria = new EscalationInterval(Convert.ToInt32(Util.GetAt(rawData, 1, 1)));
                    break;
                case Constants.AR_ESCALATION_TYPE_TIMEMARK:
                    // For a time mark, element 1 of the pair is itself the four-value array that
                    // EscalationTime reads.
                    this._timeCriteria = new EscalationTime((object[])Util.GetAt(rawData, 1, 1), server);
                    break;
            }
            this._formList = ARTypeMgr.Instance.ArrayListFromVariant(typeof(string), (object[])Util.GetAt(rawData, 2), server);
            this._enable = Convert.ToInt32(Util.GetAt(rawData, 3)) != 0;
            server.Session.CurrentObjectType = (Server.ObjectType)Constants.AR_STRUCT_ITEM_ESCALATION;
            // Taken from element 0 of the raw form list at member 2, the first form named.
            server.Session.CurrentLocalForm = (string)Util.GetAt(rawData, 2, 0);
            // The form name is passed explicitly and is also left on the session for the action
            // decoding that follows.
            this._runIfQual = server.FormatQualification(server.Session.CurrentLocalForm, Util.GetAt(rawData, 4));
            this._ifActions = ARTypeMgr.Instance.ArrayListFromVariant(typeof(Action), (object[])Util.GetAt(rawData, 5), server);
            this._elseActions = ARTypeMgr.Instance.ArrayListFromVariant(typeof(Action), (object[])Util.GetAt(rawData, 6), server);
            this._helpText = (string)Util.GetAt(rawData, 7);
            // The raw value is converted to an unsigned count before Util.GetDateTime turns it
            // into a DateTime.
            this._timestamp = Util.GetDateTime(Convert.ToUInt32(Util.GetAt(rawData, 8)));
            this._owner = (string)Util.GetAt(rawData, 9);
            this._lastChanged = (string)Util.GetAt(rawData, 10);
            // The diary arrives as a single string and is parsed by DiaryList.Decode.
            this._changeDiary = DiaryList.Decode((string)Util.GetAt(rawData, 11));
            this._objPropList = ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(typeof(HybridDictionary), "System.Int32", new int[] {0}, "ARValue", new int[] {1}, (object[])Util.GetAt(rawData, 12), server);
            this._modificationLogLabel = (string)Util.GetAt(rawData, 13);
            this._assgnName = (string)Util.GetAt(rawData, 14);
        }
        //<propertyMap>
        public string Name
        {
            get {return _name;}
        }
        public string NewName
        {
            get {return _newName;}
        }
        public EscalationTimeCriteria TimeCriteria
        {
            get {return _timeCriteria;}
        }
        public ArrayList FormList
        {
            get {return _formList;}
        }
        public string PrimaryForm
        {
            // ArrayList indexing checks bounds, so this throws ArgumentOutOfRangeException when
            // FormList is empty; the cast also requires the first entry to be a string.
            get {return (string)this.FormList[0];}
        }
        public bool Enabled
        {
            get { return _enable; }
        }
        public string RunIfQualification
        {
            get {return _runIfQual;}
        }
        public ArrayList IfActions
        {
            get {return _ifActions;}
        }
        public ArrayList ElseActions
        {
            get {return _elseActions;}
        }
        public string HelpText
        {
            get {return _helpText;}
        }
        public string Owner
        {
            get {return _owner;}
        }
        public DiaryList ChangeDiary
        {
            get {return _changeDiary;}
        }
        public DateTime LastUpdateTime
        {
            get { return _timestamp; }
        }
        public string LastModifiedBy
        {
            get {return _lastChanged;}
        }
        public string ModificationLogLabel
        {
            get {return _modificationLogLabel;}
        }
        public string AssignedName
        {
            get {return _assgnName;}
        }        
        //</propertyMap> 
        //<memberFlagsMethods>
        [ComVisible(false)]
        public BitVector32 MembersModified
        {
            // BitVector32 is a struct, so the getter hands back a copy; setting a bit on that copy
            // changes nothing until the copy is assigned back through the setter.
            get { return _modifyFlags; }
            set { this._modifyFlags = value; }
        } 
        public int MembersModifiedAsInt
        {
            // Exposes the same bits as a plain int, since the BitVector32 property is marked
            // invisible to COM.
            get { return _modifyFlags.Data; }
        } 
        //</memberFlagsMethods>propertyMap
	}

    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [GuidAttribute("5b3687c5-34f7-4dcc-9126-b7fe1aa86e13")]
    [ProgIdAttribute("DORVIMEX.ARSystem.EscalationInterval")]
    
    public abstract class EscalationTimeCriteria
    {
        protected EscalationTimeCriteria() { }
    }

    /// <summary>
    /// Interval time criteria kept as a single count of seconds; Days, Hours and Minutes read and
    /// write that count in larger units.
    /// </summary>
    [GuidAttribute("03c1dbff-df00-44e9-a897-899d287e2520")]
    public class EscalationInterval : EscalationTimeCriteria
    {
        // value is stored as number of seconds
        private int _numSeconds;

        public EscalationInterval(int numSeconds)
        {
            _numSeconds = numSeconds;
        }

        // Local methods
        // don't expose to vendor api
        internal static object ToVariant(object given, Server server) 
        {
            // Anything that is not an EscalationInterval, null included, is returned unchanged. An
            // interval becomes a two-element array holding the interval tag and the seconds, which
            // is the tag-then-value layout the Escalation constructor reads from member 1.
            EscalationInterval interval = given as EscalationInterval;
            if (interval == null) 
            {
                return given;
            }
            else
            {
                return new object[2] { Constants.AR_ESCALATION_TYPE_INTERVAL, interval.Value };
            }
        }

        // Properties
        public int Value
        {
            get { return _numSeconds; }
            set { _numSeconds = value; }
        }
        public int Days
        {
            get
            {
                // Integer division, so partial days are dropped: taking SECONDS_IN_DAY as 86400, a
                // count of 90000 reads as 1.
                return _numSeconds / ARTimestamp.SECONDS_IN_DAY;
            }
            set
            {
                // Replaces the whole-day part and keeps the remainder below one day: with 86400
                // seconds per day, setting Days to 2 on 90000 seconds gives 172800 + 3600 =
                // 176400.
                _numSeconds = value*ARTimestamp.SECONDS_IN_DAY + _numSeconds%ARTimestamp.SECONDS_IN_DAY;
            }
        }
        public int Hours
        {
            get
            {
                // Counts every hour in the total, days included, not only the hours past the last
                // whole day: with 3600 seconds per hour, 90000 seconds reads as 25.
                return _numSeconds/ARTimestamp.SECONDS_IN_HOUR;
            }
            set
            {
                // Keeps only the remainder below one hour, so whole days are replaced as well:
                // setting Hours to 2 on 90000 seconds gives 7200 + 0 = 7200.
                _numSeconds = value*ARTimestamp.SECONDS_IN_HOUR + _numSeconds%ARTimestamp.SECONDS_IN_HOUR;
            }
        }
        public int Minutes
        {
            get
            {
                // Total minutes in the count, so hours and days are included: with 60 seconds per
                // minute, 3725 seconds reads as 62.
                return _numSeconds/ARTimestamp.SECONDS_IN_MINUTE;
            }
            set
            {
                // Keeps only the seconds below one minute: setting Minutes to 5 on 3725 seconds
                // gives 300 + 5 = 305.
                _numSeconds = value*ARTimestamp.SECONDS_IN_MINUTE + _numSeconds%ARTimestamp.SECONDS_IN_MINUTE;
            }
        }
    }

    /// <summary>
    /// Time-mark criteria held as three bit masks and a minute value; the masks keep whatever bits
    /// the raw integers carry, and neither the masks nor the minute are range-checked here.
    /// </summary>
    [GuidAttribute("7a0cf958-30a7-4514-b943-b5f97cf5edda")]
    public class EscalationTime : EscalationTimeCriteria
    {
        private BitVector32 _monthDays;
        private BitVector32 _weekDays;
        private BitVector32 _hours;
        private int _minute;

        public EscalationTime(BitVector32 monthDays, BitVector32 weekDays, BitVector32 hours, int minutes) 
        {
            this.MonthDays = monthDays;
            this.WeekDays = weekDays;
            this.Hours = hours;
            this.Minute = minutes;
        }

        internal EscalationTime(object[] rawData, Server server) 
        {
            // Reads the four values in the order month days, week days, hours, minute; ToVariant
            // writes them back in that same order.
            this.MonthDays = new BitVector32(Convert.ToInt32(Util.GetAt(rawData, new int[1] {0})));
            this.WeekDays = new BitVector32(Convert.ToInt32(Util.GetAt(rawData, new int[1] {1})));
            this.Hours = new BitVector32(Convert.ToInt32(Util.GetAt(rawData, new int[1] {2})));
            this.Minute = Convert.ToInt32(Util.GetAt(rawData, new int[1] {3}));
        }
        
        // Local methods
        // don't expose to vendor api
        internal static object ToVariant(object given, Server server) 
        {
            // As with EscalationInterval.ToVariant, a value of any other type, or null, passes
            // through untouched.
            EscalationTime time = given as EscalationTime;
            if (time == null) 
            {
                return given;
            }
            else
            {
                // Packs the time-mark tag with the raw Data of each mask and the minute, matching
                // the pair shape the Escalation constructor reads for member 1.
                return new object[2] { Constants.AR_ESCALATION_TYPE_TIMEMARK, new object[4] {time.MonthDays.Data, time.WeekDays.Data, time.Hours.Data, time.Minute} };
            }
        }

        public BitVector32 MonthDays
        {
            get { return this._monthDays; }
            set { this._monthDays = value; }
        }
        public BitVector32 WeekDays
        {
            get { return this._weekDays; }
            set { this._weekDays = value; }
        }
        public BitVector32 Hours
        {
            get { return this._hours; }
            set { this._hours = value; }
        }
        public int Minute 
        {
            get { return this._minute; }
            set { this._minute = value; }
        }
    }
}
