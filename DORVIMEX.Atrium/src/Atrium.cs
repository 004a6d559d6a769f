using System;
using System.Collections;
using System.Runtime.InteropServices;
using DORVIMEX.ARSystem;

namespace DORVIMEX.Atrium
{
    /// <summary>
    /// Which attributes a query returns: a get option and the attribute names it applies to.
    /// </summary>
    [Guid("ba604bd8-d19a-44af-8485-03a8ef024c23")]
    [ARStructTypeInfo(Name = "CMDBAttributeGetSpec", NumberOfMembers = 2U)]
    public class CmdbAttributeGetSpec
    {
#pragma warning disable 169 // filled and read by ARTypeMgr through the offsets
        [ARStructMemTypeInfo(Name = "getOption", Offset = 0U)]
        uint _getOption;
        [ARStructMemTypeInfo(Name = "attributeList", Offset = 1U)]
        ArrayList _attributeList;
#pragma warning restore 169
    }
}
namespace DORVIMEX.Atrium
{
    /// <summary>
    /// Base of the CMDB attribute limits; each subclass mirrors one limit struct.
    /// </summary>
    [Guid("9c6e75ed-56b6-4359-80fe-b3f39429c2f7")]
    public abstract class CmdbAttributeLimit
    {
    }
}
namespace DORVIMEX.Atrium
{
    /// <summary>
    /// Base of the CMDB class definitions (CmdbRelationship).
    /// </summary>
    [Guid("fb258461-10bb-4dfb-a07b-d24fab41d4fe")]
    public abstract class CmdbClass
    {
        protected CmdbClass()
        {
        }
    }
}
namespace DORVIMEX.Atrium
{
    /// <summary>
    /// A CMDB class id: raw form {namespaceName, className}, written as "namespace:className".
    /// </summary>
    [Guid("f35f17a2-5a5f-4991-88fe-99d0cfdcc3f2")]
    [ARStructTypeInfo(Name = "CMDBClassNameId", NumberOfMembers = 2U)]
    public class CmdbClassId
    {
        [ARStructMemTypeInfo(Name = "namespaceName", Offset = 0U)]
        string namespaceName;
        [ARStructMemTypeInfo(Name = "className", Offset = 1U)]
        string className;

        public CmdbClassId()
        {
        }

        public string FullName
        {
            get { return MakeClassName(namespaceName, className); }
            set
            {
                object[] parts = SplitClassId(value);
                namespaceName = (string)parts[0];
                className = (string)parts[1];
            }
        }

        /// <summary>
        /// Splits at the first ':'. A name without one has an empty namespace.
        /// </summary>
        internal static object[] SplitClassId(string fullName)
        {
            int colon = (fullName == null) ? -1 : fullName.IndexOf(':');
            if (colon < 0)
                return new object[2] { "", fullName };
            return new object[2] { fullName.Substring(0, colon), fullName.Substring(colon + 1) };
        }

        /// <summary>
        /// Joins as "namespace:className"; an empty namespace gives the class name alone, so
        /// MakeClassName and SplitClassId undo each other.
        /// </summary>
        internal static string MakeClassName(string namespaceName, string className)
        {
            if (string.IsNullOrEmpty(namespaceName))
                return className;
            return namespaceName + ":" + className;
        }
    }
}
namespace DORVIMEX.Atrium
{
    /// <summary>
    /// Currency attribute limit: the range bounds are kept as strings, not numbers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("a47b77aa-92d8-4c1e-a87b-1d90ed186164")]
    [ProgId("DORVIMEX.Atrium.CmdbCurrencyLimit")]
    [ARStructTypeInfo(Name = "ARCurrencyLimitStruct", NumberOfMembers = 5U)]
    public class CmdbCurrencyLimit: CmdbAttributeLimit
    {
        #region Properties and accessors
        [ARStructMemTypeInfo(Name = "rangeLow", Offset = 0U)]
        string _rangeLow = null;
        public string RangeLow
        {
            get { return _rangeLow; }
            set { _rangeLow = value; }
        }

        [ARStructMemTypeInfo(Name = "rangeHigh", Offset = 1U)]
        string _rangeHigh = null;
        public string RangeHigh
        {
            get { return _rangeHigh; }
            set { _rangeHigh = value; }
        }

        [ARStructMemTypeInfo(Name = "precision", Offset = 2U)]
        int _precision;
        public int Precision
        {
            get { return _precision; }
            set { _precision = value; }
        }

        [ARStructMemTypeInfo(Name = "functionalCurrencies", Offset = 3U)]
        ArrayList _functionalCurrencies;
        public ArrayList FunctionalCurrencies
        {
            get { return _functionalCurrencies; }
            set { _functionalCurrencies = value; }
        }

        [ARStructMemTypeInfo(Name = "allowableCurrencies", Offset = 4U)]
        ArrayList _allowableCurrencies;
        public ArrayList AllowableCurrencies
        {
            get { return _allowableCurrencies; }
            set { _allowableCurrencies = value; }
        }
        #endregion

        public CmdbCurrencyLimit()
        {
        }

        /// <summary>
        /// Reads the five members in their declared offset order, 0 to 4.
        /// </summary>
        internal static CmdbCurrencyLimit createInstance(object[] rawData, Server server)
        {
            CmdbCurrencyLimit objLimit = new CmdbCurrencyLimit();
            objLimit.RangeLow = (string)Util.GetAt(rawData, 0);
            objLimit.RangeHigh = (string)Util.GetAt(rawData, 1);
            // Precision must be present and boxed as an int; a null or other numeric type makes
            // this unboxing cast throw.
            objLimit.Precision = (int)Util.GetAt(rawData, 2);
            // Both currency lists are read with the same element type lookup as CmdbIndex
            // attribute names. A missing list element passed through the (object[]) cast becomes
            // null.
            objLimit.FunctionalCurrencies = ARTypeMgr.Instance.ArrayListFromVariant(Type.GetType("Unknown"), (object[])Util.GetAt(rawData, 3), server);
            objLimit.AllowableCurrencies = ARTypeMgr.Instance.ArrayListFromVariant(Type.GetType("Unknown"), (object[])Util.GetAt(rawData, 4), server);
            return objLimit;
        }

    }
}
namespace DORVIMEX.Atrium
{
    /// <summary>
    /// Atrium CMDB Dataset Pair data structure
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("2ABE770B-BD74-4767-9F50-0E4C79757474")]
    [ProgId("DORVIMEX.Cmdb.CmdbDatasetPair")]
    [ARStructTypeInfo(Name = "CmdbDatasetPair", NumberOfMembers = 2U)]
    public class CmdbDatasetPair
    {
        // Stores working dataset id
        [ARStructMemTypeInfo(Name = "workingDataset", Offset = 0x00U)]
        private string workingDataset;

        // Stores Production/Approval dataset id
        [ARStructMemTypeInfo(Name = "dataset", Offset = 0x01U)]
        private string dataset;

        /// <summary>
        /// Initializes a new instance of the <see cref="CmdbDatasetPair"/> class.
        /// </summary>
        public CmdbDatasetPair()
        {
        }

        /// <summary>
        /// Gets or sets Working dataset id.
        /// </summary>
        /// <value>Working dataset id</value>
        public string WorkingDataset
        {
            get { return workingDataset; }
            set { workingDataset = value; }
        }

        /// <summary>
        /// Gets or sets Production/Approval dataset id.
        /// </summary>
        /// <value>Production/Approval dataset id</value>
        public string Dataset
        {
            get { return dataset; }
            set { dataset = value; }
        }
    }
}
namespace DORVIMEX.Atrium
{
    /// <summary>
    /// Date-only attribute limit, with the bounds held as integers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("b1ab9c0d-b5ea-4f23-9ae6-ec1f1a8b79c4")]
    [ProgId("DORVIMEX.Atrium.CmdbDateOnlyLimit")]
    [ARStructTypeInfo(Name = "ARDateOnlyLimitStruct", NumberOfMembers = 2U)]
    public class CmdbDateOnlyLimit: CmdbAttributeLimit
    {
        [ARStructMemTypeInfo(Name = "minDate", Offset = 0U)]
        int _minDate;
        public int MinDate
        {
            get { return _minDate; }
            set { _minDate = value; }
        }

        [ARStructMemTypeInfo(Name = "maxDate", Offset = 1U)]
        int _maxDate;
        public int MaxDate
        {
            get { return _maxDate; }
            set { _maxDate = value; }
        }
    }
}
namespace DORVIMEX.Atrium
{
    /// <summary>
    /// Decimal attribute limit: the bounds are strings, so no numeric range check happens on this
    /// side.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("0DB8C6E8-BED4-4E5D-8F40-A07BADC71807")]
    [ProgId("DORVIMEX.Atrium.CmdbDecimalLimit")]
    [ARStructTypeInfo(Name = "ARDecimalLimitStruct", NumberOfMembers = 3U)]
    public class CmdbDecimalLimit: CmdbAttributeLimit
    {
        [ARStructMemTypeInfo(Name = "rangeLow", Offset = 0U)]
        string _rangeLow = null;
        public string RangeLow
        {
            get { return _rangeLow; }
            set { _rangeLow = value; }
        }

        [ARStructMemTypeInfo(Name = "rangeHigh", Offset = 1U)]
        string _rangeHigh = null;
        public string RangeHigh
        {
            get { return _rangeHigh; }
            set { _rangeHigh = value; }
        }

        [ARStructMemTypeInfo(Name = "precision", Offset = 2U)]
        int _precision;
        public int Precision
        {
            get { return _precision; }
            set { _precision = value; }
        }
    }
}
namespace DORVIMEX.Atrium
{
    /// <summary>
    /// Class name with an optional attribute list, used when building definition requests.
    /// </summary>
    [Guid("54BB3BD2-07EF-42BB-B676-874553250898")]
    public class CmdbDefnItem
    {
        public CmdbDefnItem()
        {
        }

        public CmdbDefnItem(string className)
        {
            this.ClassName = className;
        }

        public CmdbDefnItem(string className, string[] attributes)
        {
            this.ClassName = className;
            // Copies the array, so later changes to the caller's array do not affect this item. A
            // null array throws here.
            this.AttributeList = new ArrayList(attributes);
        }

        CmdbClassId classId = new CmdbClassId();
        /// <summary>
        /// The class name is stored through a CmdbClassId, so setting and getting it both go
        /// through its FullName conversion.
        /// </summary>
        public string ClassName { get { return classId.FullName; } set { classId.FullName = value; } }
        ArrayList attributeList;
        public ArrayList AttributeList { get { return attributeList; } set { attributeList = value; } }
        internal static object ToVariant(object given, Server server)
        {
            if (given is CmdbDefnItem)
            {
                var cdi = given as CmdbDefnItem;
                // With no attributes, only the class name is sent. With attributes, the name and
                // the list are nested together in one pair. Both forms are tagged 1.
                if (cdi.AttributeList == null || cdi.AttributeList.Count == 0)
                    return new object[2] { 1, cdi.ClassName };
                else
                    return new object[2] { 1, new object[2] { cdi.ClassName, ARTypeMgr.Instance.toVariant(cdi.AttributeList) } };
            }
            return given;
        }
    }
}
namespace DORVIMEX.Atrium
{
    /// <summary>
    /// Launch details for a federated data source. Which fields are filled depends on AccessType.
    /// </summary>
    [Guid("1001FBA8-8930-44e7-9DA6-CF2C3840AE75")]
    public class CmdbFederatedActivateInfo
    {
        #region Public Properties and accessors

        private int _actionType;
        public int ActionType
        {
            get { return _actionType; }
            set { _actionType = value; }
        }
        private int _accessType;
        public int AccessType
        {
            get { return _accessType; }
            set { _accessType = value; }
        }
        private int _arAccessType;
        public int ArAccessType
        {
            get { return _arAccessType; }
            set { _arAccessType = value; }
        }
        private string _server;
        public string Server
        {
            get { return _server; }
            set { _server = value; }
        }
        private string _form;
        public string Form
        {
            get { return _form; }
            set { _form = value; }
        }
        private string _view;
        public string View
        {
            get { return _view; }
            set { _view = value; }
        }
        private string _qualification; // AR qualification for form
        public string Qualification
        {
            get { return _qualification; }
            set { _qualification = value; }
        }
        private string _url;
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }
        private string _accessString;
        public string AccessString
        {
            get { return _accessString; }
            set { _accessString = value; }
        }
        #endregion Public Properties and accessors

        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="CmdbFederatedActivateInfo"/> class.
        /// </summary>
        public CmdbFederatedActivateInfo()
        {
        }
        #endregion Construction

        internal void fromVariant(object[] rawData, Server server)
        {
            _actionType = Convert.ToInt32(Util.GetAt(rawData, 0));
            _accessType = Convert.ToInt32(Util.GetAt(rawData, 1));
            // The access type selects the layout of element 2. With 0 it is a nested array of AR
            // form details. With 1, 3, 4 or 5 it is a bare URL string. Any other value leaves the
            // access fields at their defaults.
            switch (_accessType)
            {
                case CmdbConstants.CMDB_FEDERATED_ACCESS_TYPE_AR:
                    // rawData is rebound to the nested array, so every index after this point is
                    // relative to that inner array.
                    rawData = (object[])Util.GetAt(rawData, 2);
                    _arAccessType = Convert.ToInt32(Util.GetAt(rawData, 0));
                    _server = (string)Util.GetAt(rawData, 1);
                    _form = (string)Util.GetAt(rawData, 2);
                    _view = (string)Util.GetAt(rawData, 3);
                    _qualification = (string)Util.GetAt(rawData, 4);
                    _url = (string)Util.GetAt(rawData, 5);
                    break;

                case CmdbConstants.CMDB_FEDERATED_ACCESS_TYPE_URL:
                case CmdbConstants.CMDB_FEDERATED_ACCESS_TYPE_PROCESS:
                case CmdbConstants.CMDB_FEDERATED_ACCESS_TYPE_MANUAL:
                case CmdbConstants.CMDB_FEDERATED_ACCESS_TYPE_DATA_STORE:
                    _url = (string)Util.GetAt(rawData, 2);
                    break;
            }

        }

        /// <summary>
        /// Instances are built only through fromVariant, so fields missing from the raw data keep
        /// their defaults.
        /// </summary>
        internal static CmdbFederatedActivateInfo createInstance(object[] rawData, Server server)
        {
            CmdbFederatedActivateInfo objInfo = new CmdbFederatedActivateInfo();
            objInfo.fromVariant(rawData, server);
            return objInfo;
        }

    }
}
namespace DORVIMEX.Atrium
{
    /// <summary>
    /// One hop of a graph query: the relationship side and the object side, each with its own
    /// qualification and attribute selection.
    /// </summary>
    [Guid("1DC180C8-70CD-491b-9205-42995834FB52")]
    public class CmdbGraphAdjacentItem
    {
        public CmdbGraphAdjacentItem()
        {
        }

        internal CmdbGraphAdjacentItem(object[] rawData, Server server)
        {
            // Class ids arrive in structured form and are kept only as full-name strings.
            // ToVariant splits them back with SplitClassId.
            relClassNameId = ((CmdbClassId)ARTypeMgr.Instance.ObjectFromVariant(typeof(CmdbClassId), Util.GetAt(rawData, 0), server)).FullName;
            relQual = (CmdbQualification)ARTypeMgr.Instance.ObjectFromVariant(typeof(CmdbQualification), Util.GetAt(rawData, 1), server);
            relGetAttribute = (CmdbAttributeGetSpec)ARTypeMgr.Instance.ObjectFromVariant(typeof(CmdbAttributeGetSpec), Util.GetAt(rawData, 2), server);
            objClassNameId = ((CmdbClassId)ARTypeMgr.Instance.ObjectFromVariant(typeof(CmdbClassId), Util.GetAt(rawData, 3), server)).FullName;
            extensionId = Convert.ToString(Util.GetAt(rawData, 4));
            objQual = (CmdbQualification)ARTypeMgr.Instance.ObjectFromVariant(typeof(CmdbQualification), Util.GetAt(rawData, 5), server);
            objGetAttribute = (CmdbAttributeGetSpec)ARTypeMgr.Instance.ObjectFromVariant(typeof(CmdbAttributeGetSpec), Util.GetAt(rawData, 6), server);
        }

        internal static CmdbGraphAdjacentItem createInstance(object[] rawData, Server server)
        {
            return new CmdbGraphAdjacentItem(rawData, server);
        }

        internal static object ToVariant(object given, Server server)
        {
            // Anything that is not a CmdbGraphAdjacentItem is returned unchanged, so this can be
            // applied to mixed values.
            var gai = given as CmdbGraphAdjacentItem;
            if (gai == null)
                return given;

            // Element order must match the order the constructor reads: relationship class,
            // qualification and attributes, then object class, extension id, qualification and
            // attributes.
            return new object[]{
                CmdbClassId.SplitClassId(gai.relClassNameId),
                ARTypeMgr.Instance.toVariant(gai.relQual),
                ARTypeMgr.Instance.toVariant(gai.relGetAttribute),
                CmdbClassId.SplitClassId(gai.objClassNameId),
                gai.extensionId,
                ARTypeMgr.Instance.toVariant(gai.objQual),
                ARTypeMgr.Instance.toVariant(gai.objGetAttribute)
            };
        }

        string relClassNameId;
        CmdbQualification relQual;
        CmdbAttributeGetSpec relGetAttribute;
        string objClassNameId;
        string extensionId;
        CmdbQualification objQual;
        CmdbAttributeGetSpec objGetAttribute;
    }
}
namespace DORVIMEX.Atrium
{
    /// <summary>
    ///  Atrium CMDB-specific index definition structure
    /// </summary>
    [Guid("218b7ffb-694f-4198-a3de-5eb493e63bc8")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("DORVIMEX.Cmdb.CmdbIndex")]
    [ARStructTypeInfo(Name = "ARCmdbIndexStruct", NumberOfMembers = 5U)]
    public class CmdbIndex
    {
        /// <summary>
        /// Sorted list of attribute names/ids for this index
        /// </summary>
        [ARStructMemTypeInfo(Name = "attributeNames", Offset = 0x01U)]
        private ArrayList _attributeNames;
        public ArrayList AttributeNames
        {
            get { return _attributeNames; }
            set { _attributeNames = value; }
        }

        /// <summary>
        /// Do not allow instances to share the same values in the said attributes
        /// </summary>
        [ARStructMemTypeInfo(Name = "unique", Offset = 0x02U)]
        private bool _unique;

        /// <summary>
        /// Gets or sets a value indicating whether this index is unique.
        /// </summary>
        public bool IsUnique
        {
            get { return _unique; }
            set { _unique = value; }
        }

        /// <summary>
        /// Do not allow instances to share the same values in ALL the said attributes
        /// This also implies that the index will contain only the attributes in
        /// this list and properare the DB for fast inserts and searches using any
        /// combination of these attributes
        /// </summary>
        [ARStructMemTypeInfo(Name = "isPrimaryKey", Offset = 0x03U)]
        private bool _isPrimaryKey;

        /// <summary>
        /// Gets or sets a value indicating whether this attribute is the primary key.
        /// A primary key guarantees that all given values do not repeat for a given class
        /// or any of its descendents
        /// also, this defines a unique and optimized index which can be used for 
        /// performing a searches
        /// The attributes in the given Id should be required
        /// </summary>
        /// <value><c>true</c> if this instance is primary key; otherwise, <c>false</c>.</value>
        public bool IsPrimaryKey
        {
            get { return _isPrimaryKey; }
            set { _isPrimaryKey = value; }
        }

        /// <summary>
        /// Logical name is used to identify this index from others
        /// A new name can be provided here and the index will be created on that
        /// name or this can be used while modifying an existing index
        /// </summary>
        [ARStructMemTypeInfo(Name = "indexName", Offset = 0x04U)]
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CmdbIndex"/> class.
        /// </summary>
        public CmdbIndex()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CmdbIndex"/> class.
        /// </summary>
        /// <param name="rawData">The raw data.</param>
        /// <param name="server">The server.</param>
        internal CmdbIndex(object[] rawData, Server server)
        {
            // Members start at offset 1, matching the attribute offsets. Element 0 of the raw
            // struct is never read.
            AttributeNames = ARTypeMgr.Instance.ArrayListFromVariant(Type.GetType("Unknown"), (object[])Util.GetAt(rawData, 1), server);
            // Only exactly 1 counts as true. Any other integer, including 2, gives false.
            IsUnique = (1 == Convert.ToInt32(Util.GetAt(rawData, 2)));
            IsPrimaryKey = (1 == Convert.ToInt32(Util.GetAt(rawData, 3)));
            Name = (string)Util.GetAt(rawData, 4);
        }
    }
}
namespace DORVIMEX.Atrium
{
    /// <summary>
    /// Dictionary class for Atrium CMDB objects
    /// Contains list of attribute-values.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("54e5d242-a7ac-4e7f-9ad1-6f6c72fb954f")]
    [ProgId("DORVIMEX.Cmdb.CmdbInstance")]
    [ARStructTypeInfo(Name = "ARCmdbInstance", NumberOfMembers = 2U, MembersTypeString = "string|ARValue")]
    [IDispatchImpl(IDispatchImplType.InternalImpl)]
    public class CmdbInstance : DictionaryBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CmdbInstance"/> class.
        /// </summary>
        public CmdbInstance()
        {
        }

        /// <summary>
        /// Gets or sets the value of the given attributeName
        /// </summary>
        /// <param name="attributeName"></param>
        /// <value></value>
        public virtual object this[string attributeName]
        {
            // A missing attribute gives null here, not an exception, because the underlying
            // Hashtable returns null for an absent key.
            get { return Dictionary[attributeName]; }
            // The indexer setter goes through Add, so the AR type is inferred from the value and
            // the value is converted. Setting a key again overwrites it rather than throwing.
            set { this.Add(attributeName, value); }
        }

        /// <summary>
        /// Add the given value as an entry with the specified ARValue type
        /// </summary>
        /// <param name="attributeName"></param>
        /// <param name="val"></param>
        /// <param name="arType"></param>
        public void Add(string attributeName, object val, int arType)
        {
            //Allows keyword to be passed in to simulate NULL
            if (val is Keyword && (Keyword)val == Keyword.Null)
            {
                // Keyword.NULL becomes DBNull with type 0, so the caller's arType is ignored for a
                // null.
                val = DBNull.Value;
                //should be a valid simple parameter in the ARSystem magic types
                arType = Constants.AR_DATA_TYPE_NULL;
            }

            // A value that is already an array is taken to be a ready [type, value] pair and
            // passed through as is. Anything else is wrapped, and a decimal is sent as its string
            // form, e.g. 12.50m becomes the pair {Decimal, "12.50"}.
            if (!(val is Array)) //Optimizing serialization
                val = (new object[] { arType, (arType == (int)ARDataType.Decimal) ? Convert.ToString(val, System.Globalization.CultureInfo.InvariantCulture) : val });
            // Stores the value in unwrapped form; enum is flagged separately so the unwrap treats
            // it as an enumeration rather than a plain integer.
            Dictionary[attributeName] = DORVIMEX.ARSystem.Util.ConvertFromARValue((object[])val, false, arType == (int)ARDataType.Enum);
        }

        /// <summary>
        /// Add the given value for the specified attributeName. ARValue is inferred from the data type of the given value.
        /// </summary>
        /// <param name="attributeName"></param>
        /// <param name="val"></param>
        public void Add(string attributeName, object val)
        {
            Add(attributeName, val, DORVIMEX.ARSystem.Util.GetARType(val));
        }

        /// <summary>
        /// Get the ARSystem data type of the given attribute value
        /// </summary>
        /// <param name="attributeName"></param>
        /// <returns></returns>
        public int GetValueType(string attributeName)
        {
            return Util.GetARValueType(Dictionary[attributeName]);
        }

        /// <summary>
        /// Determines whether the specified attribute name contains key.
        /// </summary>
        /// <param name="attributeName">Name of the attribute.</param>
        /// <returns>
        /// 	<c>true</c> if the specified attribute name contains key; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool Contains(string attributeName)
        {
            return Dictionary.Contains(attributeName);
        }

        /// <summary>
        /// Determines whether [contains key] [the specified attribute name].
        /// </summary>
        /// <param name="attributeName">Name of the attribute.</param>
        /// <returns>
        /// 	<c>true</c> if [contains key] [the specified attribute name]; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool ContainsKey(string attributeName)
        {
            return Dictionary.Contains(attributeName);
        }

        /// <summary>
        /// Determines whether this instance contains the object.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        /// 	<c>true</c> if [contains value] [the specified value]; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool ContainsValue(object value)
        {
            // Compares with Object.Equals, so an equal but separate boxed value or string instance
            // is found.
            foreach (Object obj in Dictionary.Values)
            {
                if (Object.Equals(obj, value))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the specified attribute by its name
        /// </summary>
        /// <param name="attributeName">Name of the attribute.</param>
        public virtual void Remove(string attributeName)
        {
            Dictionary.Remove(attributeName);
        }

        /// <summary>
        /// Gets the key collection
        /// </summary>
        /// <value>The keys.</value>
        [ComVisible(false)]
        public virtual ICollection Keys
        {
            get { return Dictionary.Keys; }
        }

        /// <summary>
        /// Gets the list of keys
        /// </summary>
        /// <value>The attributes.</value>
        public virtual ArrayList Attributes
        {
            // Returns a fresh copy of the keys, so editing the returned list does not change the
            // instance.
            get { return new ArrayList(Keys); }
        }

        /// <summary>
        /// Gets the value collection
        /// </summary>
        /// <value>The values.</value>
        [ComVisible(false)]
        public virtual ICollection Values
        {
            get { return Dictionary.Values; }
        }
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public string Id
        {
            // Reads the "InstanceId" entry. The cast fails if that entry holds a non-string value.
            get { return (string)this["InstanceId"]; }
            set { this["InstanceId"] = value; }
        }
        /// <summary>
        /// Gets or sets the dataset id.
        /// </summary>
        /// <value>The dataset id.</value>
        public string DatasetId
        {
            get { return (string)this["DatasetId"]; }
            set { this["DatasetId"] = value; }
        }

    }
}
namespace DORVIMEX.Atrium
{
    /// <summary>
    /// Integer attribute limit with inclusive bounds as held by the struct.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("87e2aa59-3d72-49e1-a646-42b9e2a08f94")]
    [ProgId("DORVIMEX.Atrium.CmdbIntegerLimit")]
    [ARStructTypeInfo(Name = "ARIntegerLimitStruct", NumberOfMembers = 2U)]
    public class CmdbIntegerLimit: CmdbAttributeLimit
    {
        [ARStructMemTypeInfo(Name = "rangeLow", Offset = 0U)]
        int _rangeLow;
        public int RangeLow
        {
            get { return _rangeLow; }
            set { _rangeLow = value; }
        }

        [ARStructMemTypeInfo(Name = "rangeHigh", Offset = 1U)]
        int _rangeHigh;
        public int RangeHigh
        {
            get { return _rangeHigh; }
            set { _rangeHigh = value; }
        }
    }
}
namespace DORVIMEX.Atrium
{
    /// <summary>
    /// A qualification that always holds, and is always written as, a string.
    /// </summary>
    [Guid("44250dc7-02e0-4603-8d17-a84e6cea6656")]
    public class CmdbQualification
    {
        public CmdbQualification()
        {
        }
        int typ;
        string val;
        internal void fromVariant(object[] rawData, Server server)
        {
            // A null payload leaves the qualification at its defaults: type 0 and a null string.
            if (rawData == null)
                return;
            typ = Convert.ToInt32(Util.GetAt(rawData, 0));
            // Type 1 carries the qualification as a string already. Other types hold a structure
            // that the server formats into a string.
            if (typ == CmdbConstants.CMDB_QUALIFIER_TYPE_STRING)
                val = (string)Util.GetAt(rawData, 1);
            else
                val = server.FormatQualification("", Util.GetAt(rawData, 1));
        }
        internal static object ToVariant(object given, Server server)
        {
            var cq = given as CmdbQualification;
            if (cq == null)
                return given;
            // Always written back as type 1 with the string form, whatever type it was read as.
            return new object[2] { CmdbConstants.CMDB_QUALIFIER_TYPE_STRING, cq.val };
        }
    }
}
namespace DORVIMEX.Atrium
{
    /// <summary>
    /// Real attribute limit with double bounds and a precision.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("5bca84c4-bca1-478b-a20a-ebd1fbae040c")]
    [ProgId("DORVIMEX.Atrium.CmdbRealLimit")]
    [ARStructTypeInfo(Name = "ARRealLimitStruct", NumberOfMembers = 3U)]
    public class CmdbRealLimit: CmdbAttributeLimit
    {
        [ARStructMemTypeInfo(Name = "rangeLow", Offset = 0U)]
        double _rangeLow;
        public double RangeLow
        {
            get { return _rangeLow; }
            set { _rangeLow = value; }
        }

        [ARStructMemTypeInfo(Name = "rangeHigh", Offset = 1U)]
        double _rangeHigh;
        public double RangeHigh
        {
            get { return _rangeHigh; }
            set { _rangeHigh = value; }
        }

        [ARStructMemTypeInfo(Name = "precision", Offset = 2U)]
        int _precision;
        public int Precision
        {
            get { return _precision; }
            set { _precision = value; }
        }
    }
}
namespace DORVIMEX.Atrium
{
    /// <summary>
    /// Run details of a reconciliation job, read from a six-element raw array.
    /// </summary>
    [Guid("4eb96437-3ff6-42e2-8fec-4663b4da469a")]
    public class CmdbReJobRunInfo
    {
        internal void fromVariant(object[] rawData, Server server)
        {
            jobRunId = (string)Util.GetAt(rawData, 0);
            jobInstanceId = (string)Util.GetAt(rawData, 1);
            jobName = (string)Util.GetAt(rawData, 2);
            // The raw times are unsigned integers converted through Util.GetDateTime. A negative
            // boxed value makes Convert.ToUInt32 throw.
            startTime = Util.GetDateTime(Convert.ToUInt32(Util.GetAt(rawData, 3)));
            endTime = Util.GetDateTime(Convert.ToUInt32(Util.GetAt(rawData, 4)));
            jobRunStatus = Convert.ToUInt32(Util.GetAt(rawData, 5));
        }

        internal static CmdbReJobRunInfo createInstance(object[] rawData, Server server)
        {
            CmdbReJobRunInfo objInfo = new CmdbReJobRunInfo();
            objInfo.fromVariant(rawData, server);
            return objInfo;
        }

        string jobRunId;
        string jobInstanceId;
        string jobName;
        DateTime startTime;
        DateTime endTime;
        uint jobRunStatus;
        public string JobRunId
        {
            get { return jobRunId; }
            set { jobRunId = value; }
        }
        public string JobInstanceId
        {
            get { return jobInstanceId; }
            set { jobInstanceId = value; }
        }
        public string JobName
        {
            get { return jobName; }
            set { jobName = value; }
        }
        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }
        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }
        public uint JobRunStatus
        {
            get { return jobRunStatus; }
            set { jobRunStatus = value; }
        }

    }
}
