using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Specialized;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Base class for all menu types.
	/// </summary>
	[Guid("1ba3293f-3465-40bb-a321-a7b9c9cc486e"),
	ProgId("DORVIMEX.ARSystem.Menu"),
	ClassInterface(ClassInterfaceType.AutoDispatch),
	ComVisible(false)]
	public abstract partial class Menu
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="name">Name of this new menu.</param>
		public Menu(string name) : this() {
			_name = name;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		protected Menu() {
		}

		/// <summary>
		/// Reads the members common to all menus; element 5, the definition, is left to the
		/// subclass constructors.
		/// </summary>
		/// <param name="rawData">Raw data returned by the C API.</param>
		/// <param name="server">Server this menu comes from.</param>
		internal Menu(object[] rawData, Server server) : this() {
			_name = (string) Util.GetAt(rawData, 3);
			_refreshCode = Convert.ToUInt32(Util.GetAt(rawData, 4));
			_helpText = (string) Util.GetAt(rawData, 6);
			_timestamp = Util.GetDateTime(Convert.ToUInt32(Util.GetAt(rawData, 7)));
			_owner = (string) Util.GetAt(rawData, 8);
			_lastChanged = (string) Util.GetAt(rawData, 9);
			_changeDiary = DiaryList.Decode((string) Util.GetAt(rawData, 10));
			_objPropList = ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(typeof(HybridDictionary), "System.Int32", new int[] {0}, "ARValue", new int[] {1}, (object[]) Util.GetAt(rawData, 11), server);
			_modificationLogLabel = (string) Util.GetAt(rawData, 12);
			_assgnName = (string) Util.GetAt(rawData, 13);
		}

		/// <summary>
		/// Creates an instance of this class.
		/// </summary>
		/// <param name="rawData">Raw data returned by the C API.</param>
		/// <param name="server">Server this menu comes from.</param>
		internal static Menu createInstance(object[] rawData, Server server)
		{
			// Element 5 holds the menu definition, and its first item selects the subclass.
			// Unknown types return null, so callers must check for null.
			switch ((uint) Util.GetAt(rawData, 5, 0)) {
				case Constants.AR_CHAR_MENU_LIST: return new ListMenu(rawData, server);
				case Constants.AR_CHAR_MENU_QUERY: return new QueryMenu(rawData, server);
				case Constants.AR_CHAR_MENU_FILE: return new FileMenu(rawData, server);
                case Constants.AR_CHAR_MENU_SQL: return new SqlMenu(rawData, server);
                // Data Dictionary menus have subtypes of their own and are dispatched again by
                // DataDictionaryMenu.createInstance.
                case Constants.AR_CHAR_MENU_DATA_DICTIONARY:
                    return DataDictionaryMenu.createInstance(rawData, server);
				default: return null;
			}
		}

		/// <summary>
		/// Each value is a distinct bit, combined in MembersModified to mark which members changed.
		/// The values must stay single bits.
		/// </summary>
		internal enum MemberFlags
		{
			Name               = 0x00000001,
			NewName            = 0x00000002,
			RefreshCode        = 0x00000004,
			Definition         = 0x00000008,
			HelpText           = 0x00000010,
			Owner              = 0x00000020,
			ChangeDiary        = 0x00000040,
			Properties         = 0x00000080,
			LastUpdateTime     = 0x00000100,
			LastModifiedBy     = 0x00000200,
			ModificationLogLabel  = 0x00000400,
			AssignedName       = 0x00000800,
		}

		/// <summary>
		/// Offset 5 is not mapped to a field: it is the definition read by createInstance and by
		/// the subclass constructors.
		/// </summary>
		[ARStructMemTypeInfo(Name="menuName", Offset=3)]
		private string _name;
		/// <summary>
		/// Gets the name of this menu.
		/// </summary>
		public string Name { get { return _name; } }

		private string _newName;
		public string NewName { get { return _newName; } }
		
		private ArrayList _content;
		/// <summary>
		/// Gets or sets the menu items of this menu.
		/// </summary>
		public ArrayList Content {
			get { return _content; } set { _content = value; }
		}

		[ARStructMemTypeInfo(Name="refreshCode", Offset=4)]
		private uint _refreshCode;
		/// <summary>
		/// Gets the refresh code of this menu.
		/// </summary>
		public uint RefreshCode { get { return _refreshCode; } }

		[ARStructMemTypeInfo(Name="helpText", Offset=6)]
		private string _helpText;
		/// <summary>
		/// Gets the help text for this menu.
		/// </summary>
		public string HelpText { get { return _helpText; } }

		[ARStructMemTypeInfo(Name="timestamp", Offset=7)]
		private DateTime _timestamp;

		[ARStructMemTypeInfo(Name="owner", Offset=8)]
		private string _owner;
		/// <summary>
		/// Gets the owner of this menu.
		/// </summary>
		public string Owner { get { return _owner; } }
		
		[ARStructMemTypeInfo(Name="lastChanged", Offset=9)]
		private string _lastChanged;

		[ARStructMemTypeInfo(Name="changeDiary", Offset=10)]
		private  DiaryList _changeDiary;
		/// <summary>
		/// Gets the change diary of this menu.
		/// </summary>
		public DiaryList ChangeDiary {
			get { return _changeDiary; }
		}

		[ARStructMemTypeInfo(Name="objPropList", Offset=11)]
		private IDictionary _objPropList;
		/// <summary>
		/// Gets a list of server object properties.
		/// </summary>
		public IDictionary Properties { get { return _objPropList; } }

		/// <summary>
		/// Gets the time of last change of this menu.
		/// </summary>
		public DateTime LastUpdateTime { get { return _timestamp; } }
		
		/// <summary>
		/// Gets the user name of the last updater of this menu.
   		/// </summary>
		public string LastModifiedBy { get { return _lastChanged; } }
		
		[ARStructMemTypeInfo(Name="modificationLogLabel", Offset=12)]
		private string _modificationLogLabel;
		
		/// <summary>
		/// Gets the modification log label.
		/// </summary>
		public string ModificationLogLabel { get { return _modificationLogLabel; } }

		[ARStructMemTypeInfo(Name="taskName", Offset=13)]
		private string _assgnName;
		/// <summary>
		/// Gets the assigned name of this menu.
		/// </summary>
		public string AssignedName { get { return _assgnName; } }

		/// <summary>
		/// Gets or sets the bit vector describing which members of this object were
		/// changed since last creation or update.
		/// </summary>
		[ComVisible(false)]
		public BitVector32 MembersModified {
			// The setter replaces the whole bit vector; callers set or clear individual bits with
			// the MemberFlags values.
			get { return _modifyFlags; } set { _modifyFlags = value; }
		}
		
		/// <summary>
		/// Gets the bit vector, in integer form, describing which members of this object were
		/// changed since last creation or update.
		/// </summary>
		public int MembersModifiedAsInt { get { return _modifyFlags.Data; } }
		
		private BitVector32 _modifyFlags;		
	}
}
