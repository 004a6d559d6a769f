/*
 * Holds one filter definition decoded from a raw server array and exposes it through read-only
 * properties. The internal constructor reads each member by the offset named in its attribute and,
 * on the way, writes the filter object type and the primary form into server.Session, leaving them
 * set after it returns. MemberFlags gives single-bit values that can be combined, and
 * MembersModified holds a BitVector32 whose raw int COM clients read through MembersModifiedAsInt.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Xml.Schema;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    // **************************************************************
    // COM callable Filter
    // **************************************************************
    [    
    Guid("0dc42414-0ced-4414-a4e3-bc3cce9f2271"),    
    ClassInterface(ClassInterfaceType.AutoDual),
    ProgId("DORVIMEX.ARSystem.Filter"),
    ARStructTypeInfoAttribute(Name="ARFilterInfoStruct", NumberOfMembers=20)
    ]    
    public partial class Filter
    {

        /// <summary>
        /// Each value is a distinct power of two, so they combine with |: Name | Order | Enabled is
        /// 0x25, or 37; the largest, 0x40000, fits easily in a 32-bit vector.
        /// </summary>
        [Guid("fd73693c-b52a-44a5-bd96-5508b15928cb")]
        public enum MemberFlags
        {
            Name              = 0x00001,
            NewName           = 0x00002,
            Order             = 0x00004,
            FormList          = 0x00008,
            OpSet             = 0x00010,
            Enabled           = 0x00020,
            RunIfQualification= 0x00040,
            IfActions         = 0x00080,
            ElseActions       = 0x00100,
            HelpText          = 0x00200,
            Owner             = 0x00400,
            ChangeDiary       = 0x00800,
            Properties        = 0x01000,
            LastUpdateTime    = 0x02000,
            LastModifiedBy    = 0x04000,
            ErrorHandlerOption  = 0x08000,
            ErrorHandlerName    = 0x10000,
            ModificationLogLabel = 0x20000,
            AssignedName      = 0x40000
        }

        /// <summary>
        /// Keep Offset and the constructor's index in step when adding a member: name at offset 0
        /// is read with Util.GetAt(rawData, 0), assignedName at 15 with index 15.
        /// </summary>
        [ARStructMemTypeInfoAttribute(Name="name", Offset=0)]
        private string _name;

        [ARStructMemTypeInfoAttribute(Name="order", Offset=1)]
        private uint _order;

        [ARStructMemTypeInfoAttribute(Name="formList", Offset=2)]
        private ArrayList _formList;

        [ARStructMemTypeInfoAttribute(Name="opSet", Offset=3)]
        private uint _opSet;

        [ARStructMemTypeInfoAttribute(Name="enable", Offset=4)]
        private bool _enable;

        [ARStructMemTypeInfoAttribute(Name="runIfQual", Offset=5)]
        private string _runIfQual;

        [ARStructMemTypeInfoAttribute(Name="ifActions", Offset=6)]
        private ArrayList _ifActions;

        [ARStructMemTypeInfoAttribute(Name="elseActions", Offset=7)]
        private ArrayList _elseActions;

        [ARStructMemTypeInfoAttribute(Name="helpText", Offset=8)]
        private string _helpText;

        [ARStructMemTypeInfoAttribute(Name="timestamp", Offset=9)]
        private DateTime _timestamp;

        [ARStructMemTypeInfoAttribute(Name="owner", Offset=10)]
        private string _owner;

        [ARStructMemTypeInfoAttribute(Name="lastChanged", Offset=11)]
        private string _lastChanged;

        [ARStructMemTypeInfoAttribute(Name="changeDiary", Offset=12)]
        private DiaryList _changeDiary;

        [ARStructMemTypeInfoAttribute(Name="objPropList", Offset=13)]
        private IDictionary _objPropList;

        [ARStructMemTypeInfoAttribute(Name="modificationLogLabel", Offset=14)]
        private string _modificationLogLabel;
        
        [ARStructMemTypeInfoAttribute(Name="assignedName", Offset=15)]
        private string _assgnName;
       
        /// <summary>
        /// Not attributed and not read by the raw-data constructor, so after construction the
        /// option is 0 and the error handler name and new name are null.
        /// </summary>
        private int _errorHandlerOption;
        

        private string _errorHandlerName;
        

        private string _newName;

        /// <summary>
        /// A struct, so it starts with Data 0, no bits set, and the property setter replaces it as
        /// a whole.
        /// </summary>
        private BitVector32 _modifyFlags;

        /// <summary>
        /// Leaves every member at its default: strings and lists null, Order 0, Enabled false, so
        /// PrimaryForm throws until a form list exists.
        /// </summary>
        public Filter()
        {
        }

        /// <summary>
        /// Sets only the name; everything else keeps the defaults of the parameterless constructor.
        /// </summary>
        public Filter(string name) : this()
        {        
            this._name = name;
        
        }

        /// <summary>
        /// Static entry point that just runs the internal raw-data constructor with the same
        /// arguments.
        /// </summary>
        internal static Filter createInstance(object[] rawData, Server server)
        {        
            return new Filter(rawData, server);
        }

        /// <summary>
        /// Reads the struct members at their offsets, 0 to 15. The session is pointed at the
        /// primary form and at filters before the qualification and the actions are decoded,
        /// since both read it.
        /// </summary>
        internal Filter(object[] rawData, Server server) : this()
        {
            _name = (string)Util.GetAt(rawData, 0);
            // Convert.ToUInt32 yields 0 for a null element and throws OverflowException for a
            // negative one.
            _order = Convert.ToUInt32(Util.GetAt(rawData, 1));
            _formList = ARTypeMgr.Instance.ArrayListFromVariant(typeof(string), (object[])Util.GetAt(rawData, 2), server);
            _opSet = Convert.ToUInt32(Util.GetAt(rawData, 3));
            // Any nonzero integer counts as enabled: 1 or 2 give true, 0 gives false.
            _enable = Convert.ToInt32(Util.GetAt(rawData, 4)) != 0;
            server.Session.CurrentObjectType = (Server.ObjectType)Constants.AR_STRUCT_ITEM_FILTER;
            // The value at path 2, 0 becomes the session's current form and is the form
            // FormatQualification is given next.
            server.Session.CurrentLocalForm = (string)Util.GetAt(rawData, 2, 0);
            _runIfQual = server.FormatQualification(server.Session.CurrentLocalForm, Util.GetAt(rawData, 5));
            _ifActions = ARTypeMgr.Instance.ArrayListFromVariant(typeof(Action), (object[])Util.GetAt(rawData, 6), server);
            _elseActions = ARTypeMgr.Instance.ArrayListFromVariant(typeof(Action), (object[])Util.GetAt(rawData, 7), server);
            _helpText = (string)Util.GetAt(rawData, 8);
            // The raw timestamp is converted to uint first, so a null element becomes 0 before
            // Util.GetDateTime sees it.
            _timestamp = Util.GetDateTime(Convert.ToUInt32(Util.GetAt(rawData, 9)));
            _owner = (string)Util.GetAt(rawData, 10);
            _lastChanged = (string)Util.GetAt(rawData, 11);
            _changeDiary = DiaryList.Decode((string)Util.GetAt(rawData, 12));
            // Keys are built as System.Int32 from index 0 of each entry and values as ARValue from
            // index 1, so look properties up with int ids; a uint key does not match a boxed int.
            _objPropList = ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(typeof(HybridDictionary), "System.Int32", new int[] {0}, "ARValue", new int[] {1}, (object[])Util.GetAt(rawData, 13), server);
            _modificationLogLabel = (string)Util.GetAt(rawData, 14);
            _assgnName = (string)Util.GetAt(rawData, 15);
        }





        public string Name
        {
            get          
            {
                return _name;
            }
        }

        public string NewName
        {
            get
            {
                return _newName;
            }
        }
        public uint Order
        {
            get
            {
                return _order;
            }
        }
        /// <summary>
        /// Returns the stored list itself, not a copy, so edits through it change this filter.
        /// </summary>
        public ArrayList FormList
        {
            get
            {
                return _formList;
            }
        }
        public string PrimaryForm
        {
            get
            {
                // Indexes FormList directly: a null list throws NullReferenceException and an
                // empty one ArgumentOutOfRangeException.
                return (string)FormList[0];
            }
        }
        public uint OpSet
        {
            get
            {
                return _opSet;
            }
        }
        public bool Enabled
        {
            get
            {
                return _enable;
            }
        }
        public string RunIfQualification
        {
            get
            {
                return _runIfQual;
            }
        }
        public ArrayList IfActions
        {
            get
            {
                return _ifActions;
            }
        }
        public ArrayList ElseActions
        {
            get
            {
                return _elseActions;
            }
        }
        public string HelpText
        {
            get
            {
                return _helpText;
            }
        }
        public string Owner
        {
            get
            {
                return _owner;
            }
        }
        public DiaryList ChangeDiary
        {
            get
            {
                return _changeDiary;
            }
        }
        public IDictionary Properties
        {
            get
            {
                return _objPropList;
            }
        }
        public DateTime LastUpdateTime
        {
            get
            {
                return _timestamp;
            }
        }
        public string LastModifiedBy
        {
            get
            {
                return _lastChanged;
            }
        }

        public string ModificationLogLabel
        {
            get
            {

                return _modificationLogLabel;
            }
        }

        public string AssignedName
        {
            get
            {
                return _assgnName;
            }
        }

        /// <summary>
        /// Hidden from COM; MembersModifiedAsInt exposes the same bits as a plain int.
        /// </summary>
        [ComVisible(false)]
        public BitVector32 MembersModified
        {
            get
            {
                return _modifyFlags;
            }
            set
            {
                _modifyFlags = value;
            }
        }

        public int MembersModifiedAsInt
        {
            get
            {
                // Data is the vector's raw int: with Enabled and HelpText set it reads 0x220, or
                // 544.
                return _modifyFlags.Data;
            }
        }



        public int ErrorHandlerOption
        {
            get
            {
                return _errorHandlerOption;
            }
        }

        public string ErrorHandlerName
        {
            get
            {
                return _errorHandlerName;
            }
        }
    }


}
