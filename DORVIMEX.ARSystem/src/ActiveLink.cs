using System;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
/// <summary>
/// This class encapsulates an ActiveLink on the AR System server.
/// </summary>
[Guid("cc0d01c8-68e0-4c83-861e-aff86f092cfa")]
[ProgId("DORVIMEX.ARSystem.ActiveLink")]
[ClassInterface(ClassInterfaceType.AutoDual)]
[ARStructTypeInfo(Name="ARActiveLinkInfoStruct", NumberOfMembers=24)]
public partial class ActiveLink
{
    /// <summary>
    /// Bit flags, one per member, for use with MembersModified. The values are distinct powers of
    /// two, so flags can be combined with bitwise OR.
    /// </summary>
    [Guid("70664c68-b8c9-4576-88c4-3af762594335")]
    public enum MemberFlags
    {
        Name                    = 0x0000001,
        NewName                 = 0x0000002,
        Order                   = 0x0000004,
        FormList                = 0x0000008,
        Permissions             = 0x0000010,
        ExecuteMask             = 0x0000020,
        ControlField            = 0x0000040,
        FocusField              = 0x0000080,
        Enabled                 = 0x0000100,
        RunIfQualification      = 0x0000200,
        IfActions               = 0x0000400,
        ElseActions             = 0x0000800,
        HelpText                = 0x0001000,
        Owner                   = 0x0002000,
        ChangeDiary             = 0x0004000,
        Properties              = 0x0008000,
        LastUpdateTime          = 0x0010000,
        LastModifiedBy          = 0x0020000,
        ErrorHandlerOption      = 0x0040000,
        ErrorHandlerName        = 0x0080000,
        ModificationLogLabel    = 0x0100000,
        AssignedGroupList       = 0x0200000,
        AssignedName            = 0x0400000
    };
    /// <summary>
    /// The Offset on each field gives its position in the server struct. The offsets must stay
    /// contiguous from 0 and match the order in which the server sends members.
    /// </summary>
    [ARStructMemTypeInfo(Name="activeLinkName", Offset=0)]
    private string          _name;
    [ARStructMemTypeInfo(Name="order", Offset=1)]
    private uint            _order;
    [ARStructMemTypeInfo(Name="formList", Offset=2)]
    private ArrayList       _formList;
    [ARStructMemTypeInfo(Name="groupList", Offset=3)]
    private ArrayList       _permList;
    [ARStructMemTypeInfo(Name="assignedGroupList", Offset=4)]
    private ArrayList       _assignedGroupList;
    [ARStructMemTypeInfo(Name="executeMask", Offset=5)]
    private uint            _executeMask;
    [ARStructMemTypeInfo(Name="controlField", Offset=6)]
    private uint            _controlField;
    [ARStructMemTypeInfo(Name="focusField", Offset=7)]
    private uint            _focusField;
    [ARStructMemTypeInfo(Name="enable", Offset=8)]
    private bool            _enable;
    [ARStructMemTypeInfo(Name="runIfQual", Offset=9)]
    private string          _runIfQual;
    [ARStructMemTypeInfo(Name="ifActions", Offset=10)]
    private ArrayList       _ifActions;
    [ARStructMemTypeInfo(Name="elseActions", Offset=11)]
    private ArrayList       _elseActions;
    [ARStructMemTypeInfo(Name="helpText", Offset=12)]
    private string          _helpText;
    [ARStructMemTypeInfo(Name="timestamp", Offset=13)]
    private DateTime        _timestamp;
    [ARStructMemTypeInfo(Name="owner", Offset=14)]
    private string          _owner;
    [ARStructMemTypeInfo(Name="lastChanged", Offset=15)]
    private string          _lastChanged;
    [ARStructMemTypeInfo(Name="changeDiary", Offset=16)]
    private DiaryList       _changeDiary;
    [ARStructMemTypeInfo(Name="objPropList", Offset=17)]
    private IDictionary     _objPropList;
    [ARStructMemTypeInfo(Name="modificationLogLabel", Offset=18)]
    private string          _modificationLogLabel;
    [ARStructMemTypeInfo(Name="assgnName", Offset=19)]
    private string          _assgnName;

    /// <summary>
    /// The fields from here on carry no struct offset, so they are not filled from the server
    /// struct by offset.
    /// </summary>
    private string                  _newName;
    /// <summary>
    /// Starts at 0, meaning no member is marked as modified.
    /// </summary>
    private BitVector32             _modifyFlags = new BitVector32(0);
    private int                     _errorHandlerOption;
    private string                  _errorHandlerName;

    /// <summary>
    /// Factory used when decoding server data. It forwards rawData and server to a constructor that
    /// takes them.
    /// </summary>
    internal static ActiveLink createInstance(object[] rawData, Server server)
    {
        return new ActiveLink(rawData, server);
    }
    /// <summary>
    /// Default Constructor
    /// </summary>
    public ActiveLink() { }

    /// <summary>
    /// Reads the struct members at their offsets, 0 to 19; the error handler members have no
    /// offset and are not read. The session is pointed at the primary form and at active links
    /// before the qualification and the actions are decoded, since both read it.
    /// </summary>
    internal ActiveLink(object[] rawData, Server server) : this()
    {
        _name = (string)Util.GetAt(rawData, 0);
        _order = Convert.ToUInt32(Util.GetAt(rawData, 1));
        _formList = ARTypeMgr.Instance.ArrayListFromVariant(typeof(string), (object[])Util.GetAt(rawData, 2), server);
        _permList = ARTypeMgr.Instance.ArrayListFromVariant(typeof(uint), (object[])Util.GetAt(rawData, 3), server);
        _assignedGroupList = ARTypeMgr.Instance.ArrayListFromVariant(typeof(uint), (object[])Util.GetAt(rawData, 4), server);
        _executeMask = Convert.ToUInt32(Util.GetAt(rawData, 5));
        _controlField = Convert.ToUInt32(Util.GetAt(rawData, 6));
        _focusField = Convert.ToUInt32(Util.GetAt(rawData, 7));
        _enable = Convert.ToInt32(Util.GetAt(rawData, 8)) != 0;
        server.Session.CurrentObjectType = Server.ObjectType.ActiveLink;
        server.Session.CurrentLocalForm = (string)Util.GetAt(rawData, 2, 0);
        _runIfQual = server.FormatQualification(server.Session.CurrentLocalForm, Util.GetAt(rawData, 9));
        _ifActions = ARTypeMgr.Instance.ArrayListFromVariant(typeof(Action), (object[])Util.GetAt(rawData, 10), server);
        _elseActions = ARTypeMgr.Instance.ArrayListFromVariant(typeof(Action), (object[])Util.GetAt(rawData, 11), server);
        _helpText = (string)Util.GetAt(rawData, 12);
        _timestamp = Util.GetDateTime(Convert.ToUInt32(Util.GetAt(rawData, 13)));
        _owner = (string)Util.GetAt(rawData, 14);
        _lastChanged = (string)Util.GetAt(rawData, 15);
        _changeDiary = DiaryList.Decode((string)Util.GetAt(rawData, 16));
        _objPropList = ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(typeof(HybridDictionary), "System.Int32", new int[] {0}, "ARValue", new int[] {1}, (object[])Util.GetAt(rawData, 17), server);
        _modificationLogLabel = (string)Util.GetAt(rawData, 18);
        _assgnName = (string)Util.GetAt(rawData, 19);
    }

    /// <summary>
    /// Convenience Constructor
    /// </summary>
    /// <param name="name"></param>
    public ActiveLink(string name) : this()
    {
        // Only the name is set. Every other member keeps its default value, including null lists.
        this._name = name;
    }

    /// <summary>
    /// Name of the ActiveLink
    /// </summary>
    public string Name
    {
        get { return _name; }
    }

    /// <summary>
    /// New name for the ActiveLink
    /// If set, the ActiveLink will be renamed to this value.
    /// If not set (default) the ActiveLink will not be renamed.
    /// </summary>
    public string NewName
    {
        // Stays null unless something else sets _newName. The class shows no setter for it.
        get { return _newName; }
    }

    /// <summary>
    /// Order of the ActiveLink
    /// </summary>
    public uint Order
    {
        get { return _order; }
    }

    /// <summary>
    /// ArrayList of InternalId objects, having this property effectively say
    /// which forms to apply this activelink to.
    /// </summary>
    public ArrayList FormList
    {
        get { return _formList; }
    }

    /// <summary>
    /// The name of the primary form this ActiveLink is applied to.
    /// </summary>
    /// <remarks>
    /// This does not necessarily say the actual form is valid, nor does it
    /// necessarily say this is the only form it is applied to.
    /// </remarks>
    public string PrimaryForm
    {
        // This throws if FormList is null or empty. It also throws an InvalidCastException if the
        // first element is not a string, even though the summary of FormList describes InternalId
        // objects.
        get { return (string)FormList[0]; }
    }

    /// <summary>
    /// ExecuteMask of the ActiveLink
    /// </summary>
    public uint ExecuteMask
    {
        get { return _executeMask; }
    }

    /// <summary>
    /// ControlField of the ActiveLink
    /// </summary>
    public uint ControlField
    {
        get { return _controlField; }
    }

    /// <summary>
    /// FocusField of the ActiveLink
    /// </summary>
    public uint FocusField
    {
        get { return _focusField; }
    }

    /// <summary>
    /// Enabled property of the ActiveLink
    /// </summary>
    public bool Enabled
    {
        get { return _enable; }
    }

    /// <summary>
    /// RunIfQualification of the ActiveLink
    /// </summary>
    public string RunIfQualification
    {
        get { return _runIfQual; }
    }

    /// <summary>
    /// ArrayList of Action objects that make up the "If" part of the ruleset
    /// </summary>
    public ArrayList IfActions
    {
        get { return _ifActions; }
    }

    /// <summary>
    /// ArrayList of Action objects that make up the "Else" part of the ruleset
    /// </summary>
    public ArrayList ElseActions
    {
        get { return _elseActions; }
    }

    /// <summary>
    /// HelpText of the ActiveLink
    /// </summary>
    public string HelpText
    {
        get { return _helpText; }
    }

	/// <summary>
	/// Owner of the ActiveLink
	/// </summary>
    public string Owner
    {
        get { return _owner; }
    }

	/// <summary>
	/// ChangeDiary Object, containing the ChangeDiary of this ActiveLink
	/// </summary>
    public DiaryList ChangeDiary
    {
        get { return _changeDiary; }
    }

	/// <summary>
	/// ObjectPropertyList Object, containing the ObjectPropertyList of this 
	/// ActiveLink
	/// </summary>
    public IDictionary Properties
    {
        get { return _objPropList; }
    }

	/// <summary>
	/// Timestamp property of the ActiveLink
	/// </summary>
    public DateTime LastUpdateTime
    {
        get { return _timestamp; }
    }

	/// <summary>
	/// ChangedBy property of the ActiveLink
	/// </summary>
    public string LastModifiedBy
    {
        get { return _lastChanged; }
    }

	/// <summary>
	/// ModificationLogLabel property of the ActiveLink
	/// </summary>
    public string ModificationLogLabel
    {
        get { return _modificationLogLabel; }
    }

    /// <summary>
    /// Assigned Name for a Distributed ActiveLink
    /// </summary>
    public string AssignedName
    {
        get { return _assgnName; }
    }

	/// <summary>
	/// MembersModified property - a BitVector of the members that were changed.
	/// </summary>
    [ComVisible(false)]
    public BitVector32 MembersModified
    {
        get { return _modifyFlags; }
        set { _modifyFlags = value; }
    }

    /// <summary>
    /// Exposes the flag bits as a plain int. BitVector32 itself is hidden from COM, so COM clients
    /// use this value instead.
    /// </summary>
    public int MembersModifiedAsInt
    {
        get { return _modifyFlags.Data; }
    }

	/// <summary>
	/// Error handler option
	/// </summary>
    public int ErrorHandlerOption
    {
        get { return _errorHandlerOption; }
    }

	/// <summary>
	/// Error handler name
	/// </summary>
    public string ErrorHandlerName
    {
        get { return _errorHandlerName; }
    }
};
}
