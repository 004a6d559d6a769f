/*
 * Models one form field read from a server's raw struct array. Field.createInstance reads the
 * data-type code at index 7 and picks a subclass. That subclass's internal constructor passes the
 * array on to Field's constructor, which reads the remaining entries and builds the FieldMapping
 * through FieldMapping.createInstance. FieldMapping.createInstance switches on its own tag.
 * DataType works the other way, turning the runtime subclass back into a data-type constant. The
 * rest of the file supplies core field ids, the modified-member bits, and subclasses that add no
 * members and only mark the field's kind.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Specialized;


namespace DORVIMEX.ARSystem
{
    /// <summary>
    /// Summary description for Field.
    /// </summary>
    [ComVisible(false)]
    [ProgIdAttribute("DORVIMEX.ARSystem.Field")]
    [GuidAttribute("240c0fd9-1224-4e48-8159-b5821218aa3d")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ARStructTypeInfo(Name="ARFieldInfoStruct", NumberOfMembers=19u)]
    public abstract partial class Field
    {
        //<fieldNameMap>
        [ARStructMemTypeInfo(Name="fieldId", Offset=0u)]
        private UInt32 _fieldId;
        [ARStructMemTypeInfo(Name="fieldName", Offset=1u)]
        private string _fieldName;
        [ARStructMemTypeInfo(Name="timestamp", Offset=2u)]
        private DateTime _timestamp;
        [ARStructMemTypeInfo(Name="fieldOption", Offset=5u)]
        private UInt32 _fieldOption;
        [ARStructMemTypeInfo(Name="createMode", Offset=6u)]
        private UInt32 _createMode;
        [ARStructMemTypeInfo(Name="auditOption", Offset=7u)]
        private UInt32 _auditOption;
        /// <summary>
        /// Holds whatever Util.ConvertFromARValue returns for the raw default value, so its runtime
        /// type varies with the field.
        /// </summary>
        [ARStructMemTypeInfo(Name="defaultVal", Offset=8u)]
        private object _defaultVal;
        [ARStructMemTypeInfo(Name="permList", Offset=9u)]
        private ArrayList _permList;
        [ARStructMemTypeInfo(Name="assignedGroupList", Offset=10u)]
        private ArrayList _assignedGroupList;
        [ARStructMemTypeInfo(Name="limit", Offset=11u)]
        private Limit _limit;
        /// <summary>
        /// Keys are Int32 ids taken from element 0 of each raw pair and values are DisplayInstance
        /// objects taken from element 1.
        /// </summary>
        [ARStructMemTypeInfo(Name="dInstanceList", Offset=12u)]
        private IDictionary _dInstanceList;
        [ARStructMemTypeInfo(Name="owner", Offset=13u)]
        private string _owner;
        [ARStructMemTypeInfo(Name="lastChanged", Offset=14u)]
        private string _lastChanged;
        [ARStructMemTypeInfo(Name="helpText", Offset=15u)]
        private string _helpText;
        [ARStructMemTypeInfo(Name="changeDiary", Offset=16u)]
        private DiaryList _changeDiary;
        /// <summary>
        /// Keys are Int32 values from element 0 of each raw pair and values are ARValue from
        /// element 1, in a HybridDictionary.
        /// </summary>
        [ARStructMemTypeInfo(Name="objPropList", Offset=17u)]
        private IDictionary _objPropList;
        [ARStructMemTypeInfo(Name="assgnName", Offset=18u)]
        private string _assgnName;
        //</fieldNameMap>
        private string _formName;
        /// <summary>
        /// Set from the raw mapping by FieldMapping.createInstance. That method returns an object
        /// for every tag, falling back to an UndefinedFieldMapping for unknown tags.
        /// </summary>
        private FieldMapping _fieldMap;
        /// <summary>
        /// One bit per MemberFlags value, starting at zero with no member marked.
        /// </summary>
        private BitVector32 _modifyFlags;
        
        /// <summary>
        /// Reads raw entries 3 to 21 in order. It skips index 7, the data-type code that
        /// createInstance has already used to choose the subclass. Entry 15 is nested, and only its
        /// element 1 is taken as the list of display instance pairs.
        /// </summary>
        internal Field(object[] rawData, Server server) : this()
        {
           this._formName =(string)Util.GetAt(rawData,new int[1] {3});
           this._fieldId = Convert.ToUInt32(Util.GetAt(rawData,new int[1] {4}));
           this._fieldName =(string)Util.GetAt(rawData,new int[1] {5});
           // The cast requires entry 6 to be an object array, since createInstance indexes it
           // directly.
           this._fieldMap =  FieldMapping.createInstance((object[])Util.GetAt(rawData,new int[1] {6}),server);
           this._fieldOption = Convert.ToUInt32(Util.GetAt(rawData,new int[1] {8}));
           this._createMode = Convert.ToUInt32(Util.GetAt(rawData,new int[1] {9}));
           this._auditOption = Convert.ToUInt32(Util.GetAt(rawData,new int[1] {10}));
           // The raw default value is an array handed to Util.ConvertFromARValue with the two
           // flags as given.
           this._defaultVal = Util.ConvertFromARValue((object[])Util.GetAt(rawData, new int[1] {11}), false, true);
           this.Permissions =  ARTypeMgr.Instance.ArrayListFromVariant(Type.GetType("Unknown"),(object[])Util.GetAt(rawData, new int[1] {12}), server);
           this.AssignedGroupList =  ARTypeMgr.Instance.ArrayListFromVariant(Type.GetType("Unknown"),(object[])Util.GetAt(rawData, new int[1] {13}), server);
           this._limit =  Limit.createInstance((object[])Util.GetAt(rawData,new int[1] {14}),server);
           this._dInstanceList = ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(typeof(System.Collections.Specialized.HybridDictionary),"System.Int32",new int[1] {0},"DORVIMEX.ARSystem.DisplayInstance",new int[1] {1}, (object[])Util.GetAt(rawData, new int[2] {15,1}), server); 
           this._helpText =(string)Util.GetAt(rawData,new int[1] {16});
           // Entry 17 is converted to an unsigned count before Util.GetDateTime turns it into a
           // DateTime, as Escalation does for its timestamp.
           this._timestamp = Util.GetDateTime(Convert.ToUInt32(Util.GetAt(rawData,new int[1] {17})));
           this._owner =(string)Util.GetAt(rawData,new int[1] {18});
           this._lastChanged =(string)Util.GetAt(rawData,new int[1] {19});
           // The change diary comes in as a single string and is parsed by DiaryList.Decode.
           this._changeDiary =  DORVIMEX.ARSystem.DiaryList.Decode((string)Util.GetAt(rawData,new int[1] {20}));
           // Built the same way as Escalation's property list: Int32 keys from element 0 and
           // ARValue values from element 1 of each pair.
           this.Properties = ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(typeof(System.Collections.Specialized.HybridDictionary),"System.Int32",new int[1] {0},"ARValue",new int[1] {1}, (object[])Util.GetAt(rawData, new int[1] {21}), server); 
        }

        //<propertyMap>
        public string FormName
        {
            get {return _formName;}
        }
        public UInt32 Id
        {
            get {return _fieldId;}
        }
        /// <summary>
        /// The getter goes through Id and the setter writes the same backing field, so Id and
        /// FieldId always agree.
        /// </summary>
        public UInt32 FieldId
        {
            get { return Id; }
            set { this._fieldId = value; }
        }
        public string Name
        {
            get {return _fieldName;}
        }
        public DateTime LastUpdateTime
        {
            get { return _timestamp; }
        }
        public FieldMapping FieldMapping
        {
            get {return _fieldMap;}
        }        
        /// <summary>
        /// Compares the DataType constant against the range 1 to 14 inclusive; any value outside
        /// it, including the 0 DataType returns when no type test matches, gives false.
        /// </summary>
        public bool IsDataField()
        {
            return ((DataType >= 1U) && (DataType <= 14U));
        }        
        /// <summary>
        /// Tests the runtime type in a fixed order and returns the constant of the first match, so
        /// a type deriving from a listed subclass reports the earliest listed ancestor; a type
        /// matching no test gets 0.
        /// </summary>
        public UInt32 DataType
        {
            get 
            {
                if (this is IntegerField) 
                {
					    return Constants.AR_DATA_TYPE_INTEGER;
                }
				else if (this is RealField) 
				{
						return Constants.AR_DATA_TYPE_REAL;
				}
				else if (this is CharacterField) 
				{
						return Constants.AR_DATA_TYPE_CHAR;
				}
				else if (this is DiaryField) 
				{
						return Constants.AR_DATA_TYPE_DIARY;
				}
				else if (this is SelectionField) 
				{
						// createInstance builds a SelectionField for both the enum and the bitmask
						// codes, so a field created from an AR_DATA_TYPE_BITMASK code still
						// reports AR_DATA_TYPE_ENUM here.
						return Constants.AR_DATA_TYPE_ENUM;
				}
				else if (this is DateTimeField) 
				{
						return Constants.AR_DATA_TYPE_TIME;
				}
				else if (this is DecimalField) 
				{
						return Constants.AR_DATA_TYPE_DECIMAL;
				}
                else if (this is AttachmentField) 
                {
                    return Constants.AR_DATA_TYPE_ATTACH;
                }
				else if (this is CurrencyField) 
				{
						return Constants.AR_DATA_TYPE_CURRENCY;
				}
				else if (this is DateOnlyField) 
				{
						return Constants.AR_DATA_TYPE_DATE;
				}
				else if (this is TimeOnlyField) 
				{
						return Constants.AR_DATA_TYPE_TIME_OF_DAY;
				}
				else if (this is TableField) 
				{
						return Constants.AR_DATA_TYPE_TABLE;
				}
				else if (this is ColumnField) 
				{
						return Constants.AR_DATA_TYPE_COLUMN;
				}
				else if (this is TrimField) 
				{
                    return Constants.AR_DATA_TYPE_TRIM;
				}
				else if (this is ControlField) 
				{
						return Constants.AR_DATA_TYPE_CONTROL;
				}
				else if (this is PageField) 
				{
						return Constants.AR_DATA_TYPE_PAGE;
				}
				else if (this is PageHolderField) 
				{
						return Constants.AR_DATA_TYPE_PAGE_HOLDER;
				}
				else if (this is AttachmentPoolField) 
				{
						return Constants.AR_DATA_TYPE_ATTACH_POOL;
				}
				else if (this is ViewField) 
				{
						return Constants.AR_DATA_TYPE_VIEW;
				}
				else
				{
						return 0U;
                }
            }
        }
        public UInt32 FieldOption
        {
            get {return _fieldOption;}
        }
        public UInt32 CreateMode
        {
            get {return _createMode;}
        }
        public UInt32 AuditOption
        {
            get {return _auditOption;}
        }
        public object DefaultValue
        {
            get {return _defaultVal;}
        }
        public Limit Limit
        {
            get {return _limit;}
        }
        /// <summary>
        /// The id is cast to int before the lookup because a boxed uint never equals a boxed Int32
        /// key, and Int32 is the key type requested when the display instance dictionary is built.
        /// </summary>
        public bool ExistsOnView(uint vuiId)
        {
				return DisplayInstanceList.Contains((int) vuiId);
        }
        public string Owner
        {
            get {return _owner;}
        }
        public string LastModifiedBy
        {
            get {return _lastChanged;}
        }
        public string HelpText
        {
            get {return _helpText;}
        }
        public DiaryList ChangeDiary
        {
            get {return _changeDiary;}
        }                
        //<groupSpecificMethods>
        public override string ToString()
        {
            // Formats as the name followed by the id in parentheses, so a field named Status with
            // id 7 prints as Status(7).
            return String.Format("{0}({1})",this.Name,this.Id);
		}
		public string AssignedName
		{
				get {return _assgnName;}
        }        
        //</groupSpecificMethods>propertyMap
        internal static Field createInstance(object[] rawData, Server server) 
        { 
            // Switches on the data-type code at index 7. Codes without a case produce an
            // UnknownField instead of throwing, and the enum and bitmask codes both yield
            // SelectionField.
            switch (Convert.ToUInt32(Util.GetAt(rawData,new int[1] {7}))) 
            {
                case Constants.AR_DATA_TYPE_INTEGER: 
                    return new IntegerField(rawData,server); 
                case Constants.AR_DATA_TYPE_REAL:
                    return new RealField(rawData,server); 
                case Constants.AR_DATA_TYPE_CHAR:
                    return new CharacterField(rawData,server); 
                case Constants.AR_DATA_TYPE_DIARY:
                    return new DiaryField(rawData,server); 
                case Constants.AR_DATA_TYPE_ENUM: 
                case Constants.AR_DATA_TYPE_BITMASK:
                    return new SelectionField(rawData,server); 
                case Constants.AR_DATA_TYPE_TIME:
                    return new DateTimeField(rawData,server); 
                case Constants.AR_DATA_TYPE_DECIMAL:
                    return new DecimalField(rawData,server); 
                case Constants.AR_DATA_TYPE_ATTACH:
                    return new AttachmentField(rawData,server); 
                case Constants.AR_DATA_TYPE_CURRENCY:
                    return new CurrencyField(rawData,server); 
                case Constants.AR_DATA_TYPE_DATE:
                    return new DateOnlyField(rawData,server); 
                case Constants.AR_DATA_TYPE_TIME_OF_DAY:
                    return new TimeOnlyField(rawData,server); 
                case Constants.AR_DATA_TYPE_TABLE:
                    return new TableField(rawData,server); 
                case Constants.AR_DATA_TYPE_COLUMN:
                    return new ColumnField(rawData,server); 
                case Constants.AR_DATA_TYPE_TRIM:
                    return new TrimField(rawData,server); 
                case Constants.AR_DATA_TYPE_CONTROL:
                    return new ControlField(rawData,server); 
                case Constants.AR_DATA_TYPE_PAGE:
                    return new PageField(rawData,server); 
                case Constants.AR_DATA_TYPE_PAGE_HOLDER:
                    return new PageHolderField(rawData,server); 
                case Constants.AR_DATA_TYPE_ATTACH_POOL:
                    return new AttachmentPoolField(rawData,server); 
                case Constants.AR_DATA_TYPE_VIEW:
                    return new ViewField(rawData,server); 
                default :
                    return new UnknownField(rawData,server); 
            }
        }
        public bool IsCoreField
        {
            get
            {
                // Delegates to IsCoreFieldId, so it depends only on the numeric id and not on the
                // field's type or name.
                return IsCoreFieldId(this.Id);
            }
        }
        /// <summary>
        /// True for ids 1 to 8 and 15, the values listed in CoreFieldIds; 9 to 14 and every other
        /// id give false.
        /// </summary>
        public static bool IsCoreFieldId(uint fieldId)
        {
            switch(fieldId)
            {
                case (uint) CoreFieldIds.AR_CORE_ENTRY_ID:
                case (uint) CoreFieldIds.AR_CORE_SUBMITTER:
                case (uint) CoreFieldIds.AR_CORE_CREATE_DATE:
                case (uint) CoreFieldIds.AR_CORE_ASSIGNED_TO:               
                case (uint) CoreFieldIds.AR_CORE_LAST_MODIFIED_BY:
                case (uint) CoreFieldIds.AR_CORE_MODIFIED_DATE:
                case (uint) CoreFieldIds.AR_CORE_STATUS:
                case (uint) CoreFieldIds.AR_CORE_SHORT_DESCRIPTION:
                case (uint) CoreFieldIds.AR_CORE_STATUS_HISTORY:
                    return true;

                default:
                    return false;
            }
        }

        [GuidAttribute("9a09ee4d-9bcc-41ed-b45e-39a1931f0935")]
        public enum CoreFieldIds
        {
            AR_CORE_ENTRY_ID = 1,
            AR_CORE_SUBMITTER = 2,
            AR_CORE_CREATE_DATE = 3,
            AR_CORE_ASSIGNED_TO = 4,
            AR_CORE_LAST_MODIFIED_BY = 5,
            AR_CORE_MODIFIED_DATE = 6,
            AR_CORE_STATUS = 7,
            AR_CORE_SHORT_DESCRIPTION = 8,    
            AR_CORE_STATUS_HISTORY = 15,
        }

        //<memberFlagsMethods>
        [GuidAttribute("5b24f829-fdc6-4e28-b360-14c3c19a2f5b")]
        public enum MemberFlags
        {
            /// <summary>
            /// Each flag is one distinct bit from 0x1 up to 0x40000, nineteen in all, and they
            /// combine by bitwise OR into the vector behind MembersModified.
            /// </summary>
            FormName        =   0x00000001,
            Id              =   0x00000002,
            Name            =   0x00000004,
            Mapping         =   0x00000008,
            FieldOption     =   0x00000010,
            CreateMode      =   0x00000020,
            DefaultValue    =   0x00000040,
            Permissions     =   0x00000080,
            Limit           =   0x00000100,
            DisplayInstances=   0x00000200,
            HelpText        =   0x00000400,
            Owner           =   0x00000800,
            ChangeDiary     =   0x00001000,
            LastUpdateTime  =   0x00002000,
            LastModifiedBy  =   0x00004000,
            AuditOption     =   0x00008000,
            Properties      =   0x00010000,
            AssignedGroupList = 0x00020000,
            AssignedName    =   0x00040000,
            NONE            =   0x00000000,
            /// <summary>
            /// Equals all nineteen bits set together, 0x40000 * 2 - 1; NONE is the empty set.
            /// </summary>
            ALL             =   0x0007ffff,
        } 
        /// <summary>
        /// BitVector32 is a struct, so the getter returns a copy; flip bits on a local copy and
        /// assign it back for the change to stick.
        /// </summary>
        [ComVisible(false)]
        public BitVector32 MembersModified
        {
            get { return _modifyFlags; }
            set { _modifyFlags = value; }
        } 
        public int MembersModifiedAsInt
        {
            // The same bits as a plain int, readable where the COM-hidden BitVector32 property is
            // not.
            get { return _modifyFlags.Data; }
        } 
        //</memberFlagsMethods>propertyMap
    }
    
    /// <summary>
    /// Base of the field mapping variants; createInstance picks the concrete type from the tag in
    /// element 0 of the raw mapping array.
    /// </summary>
    [ComVisible(false)]
    [GuidAttribute("9a5249e8-02b2-4789-b208-94d411cadd2b")]
    [ProgIdAttribute("DORVIMEX.ARSystem.FieldMapping")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public abstract class FieldMapping
    {
        public FieldMapping() {}
        /// <summary>
        /// Reads nothing itself; the variants that carry data read element 1 after calling it.
        /// </summary>
        internal FieldMapping(object[] rawData, Server server) {}

        internal static FieldMapping createInstance(object[] rawData, Server server) {
            // The (uint) cast unboxes, so element 0 must be a boxed uint; a boxed int or any other
            // type throws InvalidCastException, unlike the Convert calls used elsewhere.
            switch ((uint) rawData[0])
            {
                case Constants.AR_FIELD_REGULAR: return new RegularFieldMapping(rawData, server);
                case Constants.AR_FIELD_JOIN: return new JoinFieldMapping(rawData, server);
                case Constants.AR_FIELD_VIEW: return new ViewFieldMapping(rawData, server);
                case Constants.AR_FIELD_VENDOR: return new VendorFieldMapping(rawData, server);
                // Unknown tags get an UndefinedFieldMapping built with the parameterless
                // constructor, so nothing from the raw array is kept.
                default:  return new UndefinedFieldMapping(); // undefined
            }
        }
    }


    /// <summary>
    /// Summary description for UndefinedFieldMapping
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgIdAttribute("DORVIMEX.ARSystem.UndefinedFieldMapping")]
    [GuidAttribute("3EDC9383-FB0A-478c-99F0-2B19AE5D316A")]
    public class UndefinedFieldMapping : FieldMapping
    {
        public UndefinedFieldMapping() {}
        /// <summary>
        /// Chains to the base, which reads nothing, so this behaves like the parameterless
        /// constructor.
        /// </summary>
        internal UndefinedFieldMapping(object[] rawData, Server server) : base(rawData, server) {}
    }


    /// <summary>
    /// Summary description for RegularFieldMapping
    /// </summary>
    [GuidAttribute("a50d8f90-1aa9-4df7-854d-dd14d54dc07d")]
    [ProgIdAttribute("DORVIMEX.ARSystem.RegularFieldMapping")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class RegularFieldMapping : FieldMapping
    {
        public RegularFieldMapping() {}
        /// <summary>
        /// Keeps nothing beyond the type itself, which records that the tag was the regular one.
        /// </summary>
        internal RegularFieldMapping(object[] rawData, Server server) : base(rawData, server) {}
    }


    /// <summary>
    /// Summary description for JoinFieldMapping.
    /// </summary>
    [GuidAttribute("487ab2c7-8928-48b1-b0b5-9f665c4528ea")]
    [ProgIdAttribute("DORVIMEX.ARSystem.JoinFieldMapping")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class JoinFieldMapping : FieldMapping
    {
        /// <summary>
        /// Public, writable fields filled from the raw pair; they are not checked against any form
        /// or field list.
        /// </summary>
        public int FormIndex;
        public int RealId;

        public JoinFieldMapping() {}
        internal JoinFieldMapping(object[] rawData, Server server) : base(rawData, server) 
        {
            // Element 1 of the raw mapping is a pair: its element 0 becomes FormIndex and its
            // element 1 becomes RealId.
            this.FormIndex = Convert.ToInt32(Util.GetAt(rawData, new int[2] {1, 0}));
            this.RealId = Convert.ToInt32(Util.GetAt(rawData, new int[2] {1, 1}));
        }
    }


    /// <summary>
    /// Summary description for VendorFieldMapping.
    /// </summary>
    [GuidAttribute("8bae27c3-ea2e-4fc6-843b-cfb2293e52ac")]
    [ProgIdAttribute("DORVIMEX.ARSystem.VendorFieldMapping")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class VendorFieldMapping : FieldMapping
    {
        public string FieldName;

        public VendorFieldMapping() {}
        internal VendorFieldMapping(object[] rawData, Server server) : base(rawData, server) 
        {
            // Takes the first entry of element 1 as the field name, cast straight to string.
            this.FieldName = (string) Util.GetAt(rawData, new int[2] {1, 0});
        }
    }


    /// <summary>
    /// Summary description for ViewFieldMapping.
    /// </summary>
    [ProgIdAttribute("DORVIMEX.ARSystem.ViewFieldMapping")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [GuidAttribute("baaa90c9-7a83-4194-879c-d3c49b0a0f09")]
    public class ViewFieldMapping : FieldMapping
    {
        public string FieldName;

        public ViewFieldMapping() {}
        internal ViewFieldMapping(object[] rawData, Server server) : base(rawData, server) 
        {
            // Same shape as VendorFieldMapping: the first entry of element 1 becomes the field
            // name.
            this.FieldName = (string) Util.GetAt(rawData, new int[2] {1, 0});
        }
    }

    /// <summary>
    /// Summary description for IntegerField.
    /// </summary>
    [GuidAttribute("888b88d3-5277-48c7-b0f8-d1464791380c")]
    [ProgIdAttribute("DORVIMEX.ARSystem.IntegerField")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class IntegerField : Field
    {
        public IntegerField() {}
        /// <summary>
        /// Passes the raw array unchanged to Field's constructor; this kind is known only through
        /// the runtime type that DataType tests.
        /// </summary>
        internal IntegerField(object[] rawData, Server server) : base(rawData, server) {}
    }


    /// <summary>
    /// Summary description for RealField.
    /// </summary>
    [GuidAttribute("1666c65d-2e8e-4c73-8f12-f9ada067f83d")]
    [ProgIdAttribute("DORVIMEX.ARSystem.RealField")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class RealField : Field
    {
        public RealField() {}
        /// <summary>
        /// Like IntegerField, this adds no members and forwards the raw array to the base
        /// constructor.
        /// </summary>
        internal RealField(object[] rawData, Server server) : base(rawData, server) {}
    }


    /// <summary>
    /// Summary description for CharacterField.
    /// </summary>
    [GuidAttribute("72039714-1238-4435-8714-0507f3b621c9")]
    [ProgIdAttribute("DORVIMEX.ARSystem.CharacterField")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class CharacterField : Field
    {
        public CharacterField() {}
        /// <summary>
        /// Forwards the raw array to Field; DataType maps this type to AR_DATA_TYPE_CHAR.
        /// </summary>
        internal CharacterField(object[] rawData, Server server) : base(rawData, server) {}
    }


    /// <summary>
    /// Summary description for DiaryField.
    /// </summary>
    [GuidAttribute("6275d7f8-1b1e-46aa-9c5a-2c2eb55ca140")]
    [ProgIdAttribute("DORVIMEX.ARSystem.DiaryField")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DiaryField : Field
    {
        public DiaryField() {}
        /// <summary>
        /// Forwards the raw array to Field; DataType maps this type to AR_DATA_TYPE_DIARY.
        /// </summary>
        internal DiaryField(object[] rawData, Server server) : base(rawData, server) {}
    }


    /// <summary>
    /// Summary description for SelectionField.
    /// </summary>
    [GuidAttribute("1f2e3be8-9436-4854-86d6-3f6622991788")]
    [ProgIdAttribute("DORVIMEX.ARSystem.SelectionField")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class SelectionField : Field
    {
        public SelectionField() {}
        /// <summary>
        /// Built for both the enum and the bitmask codes, with the raw array forwarded unchanged to
        /// Field.
        /// </summary>
        internal SelectionField(object[] rawData, Server server) : base(rawData, server) {}
    }


    /// <summary>
    /// Summary description for DateTimeField.
    /// </summary>
    [GuidAttribute("b901c439-1265-4cf3-8c49-f55ec3ca5477")]
    [ProgIdAttribute("DORVIMEX.ARSystem.DateTimeField")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DateTimeField : Field
    {
        public DateTimeField() {}
        /// <summary>
        /// Forwards the raw array to Field; DataType maps this type to AR_DATA_TYPE_TIME.
        /// </summary>
        internal DateTimeField(object[] rawData, Server server) : base(rawData, server) {}
    }

    /// <summary>
    /// Summary description for DecimalField.
    /// </summary>
    [GuidAttribute("1e15ce6d-bcf8-491b-ab82-03b96b44e3d8")]
    [ProgIdAttribute("DORVIMEX.ARSystem.DecimalField")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class DecimalField : Field 
    {
        public DecimalField() {}
        /// <summary>
        /// Forwards the raw array to Field; DataType maps this type to AR_DATA_TYPE_DECIMAL.
        /// </summary>
        internal DecimalField(object[] rawData, Server server) : base(rawData, server) {}
    }

    /// <summary>
    /// Summary description for AttachmentField.
    /// </summary>
    [GuidAttribute("0680024d-3f1e-4d06-bccb-5f34f09fe1ec")]
    [ProgIdAttribute("DORVIMEX.ARSystem.AttachmentField")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class AttachmentField : Field
    {
        public AttachmentField() {}
        /// <summary>
        /// Forwards the raw array to Field; DataType maps this type to AR_DATA_TYPE_ATTACH.
        /// </summary>
        internal AttachmentField(object[] rawData, Server server) : base(rawData, server) {}
    }
}
