using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Summary description for Index.
	/// </summary>
	[Guid("c9d1792a-38c5-4f7c-8457-13791e801837")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.Index")]
	[ARStructTypeInfo(Name="ARIndexStruct", NumberOfMembers=5)]
	public class Index
	{
		/// <summary>
		/// Offsets give each member's position in the ARIndexStruct layout.
		/// </summary>
		[ARStructMemTypeInfo(Name="fieldIds", Offset=0)]
		ArrayList _fieldIds;

		[ARStructMemTypeInfo(Name="unique", Offset=1)]
		bool _unique;

		[ARStructMemTypeInfo(Name="indexName", Offset=2)]
		string _indexName;

		[ARStructMemTypeInfo(Name="dataMappingUsageCnt", Offset=3)]
		uint _dataMappingUsageCnt;

		/// <summary>
		/// Parameterless constructor.
		/// </summary>
		public Index()
		{}

		/// <summary>
		/// For internal use
		/// </summary>
		internal Index(object[] rawData, Server server)
		{
			// Members are read from positions 1 to 4 of rawData; this constructor never reads
			// position 0.
			FieldIds = ARTypeMgr.Instance.ArrayListFromVariant(Type.GetType("Unknown"), (object[])Util.GetAt(rawData, 1), server);
			// Unique only when the value converts to exactly 1; any other value, such as 2, gives
			// false.
			IsUnique = (1 == Convert.ToInt32(Util.GetAt(rawData, 2)));
			IndexName = (string)Util.GetAt(rawData, 3);
			// This cast unboxes, so the element must be a boxed uint; any other boxed numeric type
			// throws InvalidCastException.
			DataMappingUsageCount = (uint) Util.GetAt(rawData, 4);
		}

		/// <summary>
		/// A list of FieldInfo areas for this index.
		/// </summary>
		public ArrayList FieldIds {
			get {
				return _fieldIds;
			}
			set {
				_fieldIds = value;
			}
		}

		/// <summary>
		/// A boolean value indicating whether or not this index is unique.
		/// </summary>
		public bool IsUnique {
			get {
				return _unique;
			}
			set {
				_unique = value;
			}
		}

		/// <summary>
		/// A string containing the index name.
		/// </summary>
		public string IndexName {
			get {
				return _indexName;
			}
			set {
				_indexName = value;
			}
		}

		/// <summary>
		/// An unsigned integer reporting how often this index is used in data mappings.
		/// </summary>
		public uint DataMappingUsageCount {
			get {
				return _dataMappingUsageCnt;
			}
			set {
				_dataMappingUsageCnt = value;
			}
		}
	}
}
