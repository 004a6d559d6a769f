/*
 * Defines the CMDB data types that mirror server-side structures, and the helpers that turn the
 * server's nested object arrays into those types. CmdbRelationship fills its own fields from a raw
 * definition through fromVariant, reading each value by a fixed index path. The struct-like
 * classes tag every private field with a struct member name and an offset; offsets count up from
 * zero, and NumberOfMembers equals the number of tagged fields. CmdbUtil walks parallel arrays in
 * a response, pairing ids or existence flags with data entries by index, and returns the results
 * as ArrayLists.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Specialized;
using DORVIMEX.ARSystem;

namespace DORVIMEX.Atrium {
	#region CmdbRelationship

	/// <summary>
	/// Relationship-specific data kept on top of CmdbClass; the properties read and write the
	/// private fields directly, and fromVariant fills them all from one raw definition.
	/// </summary>
	[Guid("018016fb-28d9-490f-916c-79f8c69566ab")]
	public class CmdbRelationship: CmdbClass {

#pragma warning disable 169 // never used
#pragma warning disable 414 // never written to
		/// <summary>
		/// Set by fromVariant from path {0,0} of the inner definition array; PrimaryClassName reads
		/// and writes its FullName.
		/// </summary>
		private CmdbClassId primaryClassId;	// primary class ID
		private CmdbClassId secondaryClassId;// secondary class ID
		private string primaryRoleName;		// role of the primary class
		private string secondaryRoleName;	// role of the secondary class
		/// <summary>
		/// Held as an int; the Cardinality property casts it to and from CARDINALITY, and a cast
		/// does not check range, so a raw value such as 7 would give an undefined enum value
		/// without an error.
		/// </summary>
		private int cardinality;				// cardinality
		private bool isSecondaryRoleWeakRef;// is the secondary role a weak reference
		/// <summary>
		/// Filled by fromVariant as a HybridDictionary with string keys and string values.
		/// </summary>
		private IDictionary propagatedAttrsMap;// attributes that are propagated from the 
		// related instance to this instance
		private bool cascadeDelete;			// are related instances to be deleted as well
#pragma warning restore 169
#pragma warning restore 414
	
		/// <summary>
		/// Values run 0 to 3 in declaration order, which is the int stored in the cardinality
		/// field.
		/// </summary>
		[Guid("d77ee1f3-c429-4c74-8aaa-962a81faf4ca")]
		public enum CARDINALITY {
			OneToOne,
			OneToMany,
			ManyToOne,
			ManyToMany
		};

		#region Default Constructor

		public CmdbRelationship():base() {}
		#endregion Default Constructor

		#region Public Properties
		public string PrimaryClassName {
			get { return primaryClassId.FullName; }
			set { primaryClassId.FullName = value; }
		}
	
		public string SecondaryClassName {
			get { return secondaryClassId.FullName; }
			set { secondaryClassId.FullName = value; }
		}	
	
		public string RoleOne {
			get { return primaryRoleName; }
			set { primaryRoleName = value; }
		}
	
		public string RoleTwo {
			get { return secondaryRoleName; }
			set { secondaryRoleName = value; }
		}	

		public CARDINALITY Cardinality {
			get { return (CARDINALITY)cardinality; }
			set { cardinality = (int)value; }
		}
      
		public bool IsSecondaryRoleWeakRef {
			get { return isSecondaryRoleWeakRef; }
			set { isSecondaryRoleWeakRef = value; }
		}
      
		public IDictionary PropagatedAttributes {
			get { return propagatedAttrsMap; }
			set { propagatedAttrsMap = value; }
		}
	
		public bool CascadeDelete {
			get { return cascadeDelete; }
			set { cascadeDelete = value; }
		}
	
		#endregion Public Properties

		#region Helper methods

		// THIS METHOD IS USED INTERNALLY TO COVERT FROM ARVALUINT[] data. USE ONLY AS NEEDED
		internal void fromVariant(object [] rawData, Server server) {
			// Returns and leaves every field as it was when rawData is null or has fewer than five
			// elements.
			if(rawData == null || rawData.Length < 5) return;	// no data was returned indicating this is not a valid definition

			// Replaces rawData with the nested array at path {5,1}, so every later path is
			// relative to that inner array; if that element is not an object array, the as-cast
			// gives null and the method stops.
			if((rawData = Util.GetAt(rawData, new int[]{5, 1}) as object[]) == null) return;

			// Element 0 of the inner array holds the two class ids as a pair, primary first and
			// secondary second.
			primaryClassId = (CmdbClassId)ARTypeMgr.Instance.ObjectFromVariant(typeof(CmdbClassId), Util.GetAt(rawData, new int[]{0, 0}), server);
			secondaryClassId = (CmdbClassId)ARTypeMgr.Instance.ObjectFromVariant(typeof(CmdbClassId), Util.GetAt(rawData, new int[]{0, 1}), server);
		
			// Element 1 holds the role names in the same primary-then-secondary order as the class
			// ids.
			primaryRoleName = (string)Util.GetAt(rawData, new int[]{1, 0});
			secondaryRoleName = (string)Util.GetAt(rawData, new int[]{1, 1});
			// Element 2 is an integer flag: any nonzero value means true, and Convert.ToInt32
			// turns a null into 0, which gives false.
			isSecondaryRoleWeakRef = Convert.ToInt32(Util.GetAt(rawData, new int[]{2})) != 0;

			// Element 3 is an array of pairs; index 0 of each pair becomes a string key and index
			// 1 a string value.
			PropagatedAttributes = ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(typeof(HybridDictionary), 
				"System.String", new int[]{0}, "System.String", new int[]{1}, (object [])Util.GetAt(rawData, new int[]{3}), server) as IDictionary;
			// Element 4 is read with the same nonzero-means-true rule as the weak-reference flag.
			CascadeDelete = Convert.ToInt32(Util.GetAt(rawData, new int[]{4})) != 0;
		}

		#endregion Helper methods
	}
	#endregion CmdbRelationship

#region CmdbSortInfo
	/// <summary>
	/// A two-member struct: the attribute name at offset 0 and the unsigned sort order at offset 1.
	/// </summary>
	[Guid("326b8732-b2c9-435a-b65b-7160d40cdee0")]
	[ARStructTypeInfo( Name = "CMDBSortStruct", NumberOfMembers = 2)]
    public class CmdbSortInfo 
	{
		#region Constructors

		public CmdbSortInfo()
		{
			// do nothing
		}

		#endregion

		#region Public Properties

		public String AttributeName
		{
			get
			{
				return _attributeName;
			}
			set
			{
				_attributeName = value;
			}
		}

		public uint SortOrder
		{
			get
			{
				return _sortOrder;
			}
			set
			{
				_sortOrder = value;
			}
		}

		#endregion

		#region Private data members

		[ARStructMemTypeInfo( Name = "attributeName", Offset = 0 )]
        private String _attributeName;
        
		[ARStructMemTypeInfo( Name = "sortOrder", Offset = 1 )]
        private uint _sortOrder;
        
		#endregion
	} // class CmdbSortInfo

#endregion

#region CmdbTableLimit
	/// <summary>
	/// A seven-member table limit that extends CmdbAttributeLimit; AutoDual and ProgId make it
	/// visible to COM with a dual interface and let COM clients create it by name.
	/// </summary>
	[ClassInterface( ClassInterfaceType.AutoDual )]
	[Guid("fb4c63c7-f732-47d5-9d5d-22f24ddbf556")]
	[ARStructTypeInfo( Name = "ARCmdbTableLimitsStruct", NumberOfMembers = 7)]
    [ProgId("DORVIMEX.Atrium.CmdbTableLimit")]
    public class CmdbTableLimit : CmdbAttributeLimit
    {
		#region Constructors

		public CmdbTableLimit(): base() {}

		#endregion 

		#region Public Properties

		public uint NumberOfColumns 
		{ 
			get { return _numColumns; }
			set { _numColumns = value; }
		}

		/// <summary>
		/// Typed as Object, so the qualifier is stored exactly as it is assigned, with no
		/// conversion here.
		/// </summary>
		public Object Qualifier 
		{ 
			get { return _qualifier; }
			set { _qualifier = value; }
		}

		public uint MaxRetrieve 
		{ 
			get { return _maxRetrieve; }
			set { _maxRetrieve = value; }
		}

		public String Form 
		{ 
			get { return _form; }
			set { _form = value; }
		}

		public String Server 
		{ 
			get { return _server; }
			set { _server = value; }
		}
    
		public String SampleForm 
		{ 
			get { return _sampleForm; }
			set { _sampleForm = value; }
		}

		public String SampleServer 
		{ 
			get { return _sampleServer; }
			set { _sampleServer = value; }
		}
    
		#endregion

		#region Private data members

		/// <summary>
		/// Offsets 0 through 6 follow declaration order; renumbering one field changes which raw
		/// member it maps to.
		/// </summary>
		[ ARStructMemTypeInfo( Name = "numColumns", Offset = 0 ) ]
		private uint _numColumns;

		[ ARStructMemTypeInfo( Name = "qualifier", Offset = 1 ) ]
		private Object _qualifier;

		[ ARStructMemTypeInfo( Name = "maxRetrieve", Offset = 2 ) ]
		private uint _maxRetrieve;

		[ ARStructMemTypeInfo( Name = "form", Offset = 3 ) ]
		private String _form;

		[ ARStructMemTypeInfo( Name = "server", Offset = 4 ) ]
		private String _server;
    
		[ ARStructMemTypeInfo( Name = "sampleForm", Offset = 5 ) ]
		private String _sampleForm;

		[ ARStructMemTypeInfo( Name = "sampleServer", Offset = 6 ) ]
		private String _sampleServer;
	
		#endregion

    } // class CmdbTableLimit 

#endregion

#region CmdbUIComponentInfo
	/// <summary>
	/// Nine members: class id, locale, a numeric component type, five tag strings and an encoded
	/// qualification, at offsets 0 through 8.
	/// </summary>
	[Guid("8c91c14b-71ee-4d1b-855d-8d643947357f")]
	[ARStructTypeInfo( Name = "CMDBUIComponentInfo", NumberOfMembers = 9)]
    public class CmdbUIComponentInfo
	{
		#region Constructors

		public CmdbUIComponentInfo()
		{
			// do nothing
		}

		#endregion

		#region Public Properties

		public string ClassId 
		{ 
			get { return _classId; }
			set { _classId = value; }
		}

		public string Locale 
		{ 
			get { return _locale; }
			set { _locale = value; }
		}

		public uint ComponentType 
		{ 
			get { return _componentType; }
			set { _componentType = value; }
		}

		public string Tag1 
		{ 
			get { return _tag1; }
			set { _tag1 = value; }
		}

		public string Tag2 
		{ 
			get { return _tag2; }
			set { _tag2 = value; }
		}

		public string Tag3 
		{ 
			get { return _tag3; }
			set { _tag3 = value; }
		}

		public string Tag4 
		{ 
			get { return _tag4; }
			set { _tag4 = value; }
		}

		public string Tag5 
		{ 
			get { return _tag5; }
			set { _tag5 = value; }
		}

		public string EncodedQualification 
		{ 
			get { return _encodedQual; }
			set { _encodedQual = value; }
		}

		#endregion

		#region Private data members

		[ARStructMemTypeInfo( Name = "classId", Offset = 0)]
        private string _classId;

		[ARStructMemTypeInfo( Name = "locale", Offset = 1)]
        private string _locale;

		[ARStructMemTypeInfo( Name = "componentType", Offset = 2)]
        private uint _componentType;

		[ARStructMemTypeInfo( Name = "tag1", Offset = 3)]
        private string _tag1;

		[ARStructMemTypeInfo( Name = "tag2", Offset = 4)]
        private string _tag2;
        
		[ARStructMemTypeInfo( Name = "tag3", Offset = 5)]
        private string _tag3;

		[ARStructMemTypeInfo( Name = "tag4", Offset = 6)]
        private string _tag4;

		[ARStructMemTypeInfo( Name = "tag5", Offset = 7)]
        private string _tag5;

		[ARStructMemTypeInfo( Name = "encodedQual", Offset = 8)]
        private string _encodedQual;

		#endregion
	} // class CmdbUIComponentInfo
#endregion

#region CmdbUIComponentResult
	/// <summary>
	/// Nests a CmdbUIComponentInfo at offset 1 and an Attachment at offset 3, between the instance
	/// id and data string members.
	/// </summary>
	[Guid("ef51e01a-d0cd-43b4-ad0d-0f66a8500933")]
	[ARStructTypeInfo( Name = "CMDBUIComponentResult", NumberOfMembers = 4)]
    public class CmdbUIComponentResult
	{
		#region Constructors

		public CmdbUIComponentResult()
		{
			// do nothing
		}

		#endregion

		#region Public Properties

		public string InstanceId 
		{ 
			get { return _instanceId; }
			set { _instanceId = value; }
		}

		public CmdbUIComponentInfo ComponentInfo 
		{ 
			get { return _componentInfo; }
			set { _componentInfo = value; }
		}

		public string DataString 
		{ 
			get { return _dataString; }
			set { _dataString = value; }
		}

		public Attachment Value
		{ 
			get { return _attachVal; }
			set { _attachVal = value; }
		}

		#endregion

		#region Private data members

		[ARStructMemTypeInfo( Name = "instanceId", Offset = 0)]
        private string _instanceId;

		[ARStructMemTypeInfo( Name = "componentInfo", Offset = 1)]
        private CmdbUIComponentInfo _componentInfo;

		[ARStructMemTypeInfo( Name = "dataString", Offset = 2)]
        private string _dataString;
        
		[ARStructMemTypeInfo( Name = "attachVal", Offset = 3)]
        private Attachment _attachVal;

		#endregion
	} // class CmdbUIComponentResult
	#endregion

	#region CmdbUtil
	/// <summary>
	/// Stateless static helpers that convert raw server responses into ArrayLists.
	/// </summary>
	[Guid("5a6771b9-4b6d-40e6-8674-b139b77b74ff")]
	public class CmdbUtil
	{
		
		/// <summary>
		/// Helper method used internally to convert the output of a GetListInstances into an ArrayList of type CmdbInstance
		/// </summary>
		/// <param name="rawData"></param>
		/// <param name="instanceIdsAt"></param>
		/// <param name="dataAt"></param>
		/// <returns></returns>
		static public ArrayList BuildGLIResponse(Object rawData, int instanceIdsAt, int dataAt) {

			// An empty list is returned when either array is missing or their lengths differ.
			ArrayList result = new ArrayList();

			// The caller chooses both indexes; the two arrays are parallel, so the id at position
			// i belongs to the data entry at position i.
			object[] instIdsArr = (object[])Util.GetAt(rawData, new int[]{instanceIdsAt});
			object[] instDataArr = (object[])Util.GetAt(rawData, new int[]{dataAt});

			if(instIdsArr != null && instDataArr != null && instIdsArr.Length == instDataArr.Length) {
				CmdbInstance instance;
				object[] instData;
				string instId;
				
				for(int i=0, iEnd = instDataArr.Length; i<iEnd; i++) {
					// Entries whose data is not an object array are skipped, so the result can be
					// shorter than the input and lose index alignment: three entries with a null
					// middle one give two instances.
					if((instData = instDataArr[i] as object[]) != null) {
						instId = instIdsArr[i] as string;
						// Each data entry is an array of pairs, with the attribute name string at
						// index 0 and an ARValue at index 1; it is read again by path {i}, which
						// is the same element as instData.
						instance = (CmdbInstance)ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(
                            typeof(CmdbInstance), "System.String", new int[]{0}, 
							"ARValue", new int[]{1}, (object [])Util.GetAt(instDataArr, new int[]{i}), null);
						// The id is set after the dictionary is built, and it is null when the id
						// entry is not a string.
						instance.Id = instId;
						result.Add(instance);
					}
				}
			}
			return result;
		}


		/// <summary>
		/// Helper method used internally to convert the output of a List Instance Info into an ArrayList of type CmdbInstance
		/// </summary>
		/// <param name="rawData"></param>
		/// <returns></returns>
		static public ArrayList BuildGMIResponse(Object rawData) {

			// Reads existence flags from fixed position 8 and instance data from position 9; on a
			// length mismatch or a missing array the result is empty.
			ArrayList result = new ArrayList();

			object[] instDataExists = (object[])Util.GetAt(rawData, new int[]{8});
			object[] instDataArr = (object[])Util.GetAt(rawData, new int[]{9});

			if(instDataExists != null && instDataArr != null && instDataExists.Length == instDataArr.Length) {
				CmdbInstance instance;
				object[] instData;
				for(int i=0, iEnd = instDataArr.Length; i<iEnd; i++) {
					// Reset on each pass so that a false flag or non-array data adds a null, which
					// keeps the result aligned with the input: flags {true, false} give [instance,
					// null], unlike BuildGLIResponse, which drops entries.
					instance = null;
					if(Convert.ToBoolean(instDataExists[i])) {
						if((instData = instDataArr[i] as object[]) != null) {
							instance = (CmdbInstance)ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(
								typeof(CmdbInstance), "System.String", new int[]{0}, 
								"ARValue", new int[]{1}, (object [])Util.GetAt(instDataArr, new int[]{i}), null);
						}
					}
					result.Add(instance);
				}
			}
			return result;
		}

		/// <summary>
		/// Helper method used internally to convert the output of GetListClasses into an ArrayList
		/// </summary>
		/// <param name="rawData"></param>
		/// <returns></returns>
		static public ArrayList buildGLCResponse(Object[] rawData) {
			// rawData must not be null, since its Length is read directly; entries that are not
			// arrays are skipped.
			ArrayList result = new ArrayList();;
			for(int i=0, iEnd = rawData.Length; i<iEnd; i++) {
				object[] curClass;
				// Each entry holds two parts at indexes 0 and 1, which MakeClassName combines into
				// one name; a null part would throw on ToString.
				if((curClass = rawData[i] as object[]) != null)
					result.Add(CmdbClassId.MakeClassName(curClass[0].ToString(), curClass[1].ToString()));
			}
			return result;
		}

		/// <summary>
		/// Helper method used internally to convert the output of GetVersions into an ArrayList of CmdbVersionInfo
		/// </summary>
		/// <param name="rawData"></param>
		/// <returns></returns>
		static public ArrayList BuildGVResponse(Object rawData) {
			// Same flag-and-data pattern as BuildGMIResponse, with flags at position 4 and data at
			// position 5; missing entries become nulls so that indexes stay aligned.
			ArrayList result = new ArrayList();

			object[] verDataExists = (object[])Util.GetAt(rawData, new int[]{4});
			object[] verDataArr = (object[])Util.GetAt(rawData, new int[]{5});
			if(verDataExists != null && verDataArr != null && verDataExists.Length == verDataArr.Length) {
				CmdbVersionInfo verInfo;
				object[] verData;
				for(int i=0, iEnd = verDataArr.Length; i<iEnd; i++) {
					verInfo = null;
					if(Convert.ToBoolean(verDataExists[i])) {
						if((verData = verDataArr[i] as object[]) != null) {
                            // The whole entry array is converted into one CmdbVersionInfo, with no
                            // server passed.
                            verInfo = (CmdbVersionInfo)ARTypeMgr.Instance.ObjectFromVariant(typeof(CmdbVersionInfo), verData, null);
						}
					}
					result.Add(verInfo);
				}
			}
			return result;
		}
	}

	#endregion CmdbUtil

	#region CmdbVersionInfo
	/// <summary>
	/// Six members: application id and name at offsets 0 and 1, then four unsigned version numbers
	/// at offsets 2 to 5.
	/// </summary>
	[Guid("2e0f7192-4727-4963-b35b-0e86ce6ecefe")]
	[ARStructTypeInfo( Name = "CMDBVersionInfo", NumberOfMembers = 6)]
    public class CmdbVersionInfo
	{
		#region Constructors

		public CmdbVersionInfo()
		{
			// do nothing
		}

		#endregion

		#region Public Properties

		public string ApplicationId 
		{ 
			get { return _applicationId; }
			set { _applicationId = value; }
		}

		public string ApplicationName 
		{ 
			get { return _applicationName; }
			set { _applicationName = value; }
		}

		public uint MajorVer 
		{ 
			get { return _majorVer; }
			set { _majorVer = value; }
		}

		public uint MinorVer 
		{ 
			get { return _minorVer; }
			set { _minorVer = value; }
		}

		public uint MaintenanceVer 
		{ 
			get { return _maintenanceVer; }
			set { _maintenanceVer = value; }
		}

		public uint PatchNum 
		{ 
			get { return _patchNum; }
			set { _patchNum = value; }
		}

		#endregion

		#region Private data members

		[ARStructMemTypeInfo( Name = "applicationId", Offset = 0)]
        private string _applicationId;

		[ARStructMemTypeInfo( Name = "applicationName", Offset = 1)]
        private string _applicationName;

		[ARStructMemTypeInfo( Name = "majorVer", Offset = 2)]
        private uint _majorVer;

		[ARStructMemTypeInfo( Name = "minorVer", Offset = 3)]
        private uint _minorVer;

		[ARStructMemTypeInfo( Name = "maintenanceVer", Offset = 4)]
        private uint _maintenanceVer;

		[ARStructMemTypeInfo( Name = "patchNum", Offset = 5)]
        private uint _patchNum;

		#endregion
	} // class CmdbVersionInfo
	#endregion
}
