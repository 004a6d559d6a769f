/*
 * Holds the four members of a column field's limits as plain uint properties at slot offsets 0 to
 * 3. Limit.createInstance builds one from slot 1 of the raw data when the data type is columnType.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.ColumnLimit")]
	[Guid("65dccfc9-9ebf-40c3-af83-9e7404a8395f")]
	[ARStructTypeInfo(Name="ARColumnLimitsStruct", NumberOfMembers=4)]
	public class ColumnLimit : Limit
	{
		/// <summary>
		/// This field, _dataSource and _colLength have no initializer, so they start at 0 like
		/// _dataField.
		/// </summary>
		[ARStructMemTypeInfo(Name = "parent", Offset=0)]
		private uint _parent;

		[ARStructMemTypeInfo(Name = "dataField", Offset=1)]
		private uint _dataField = 0;

		[ARStructMemTypeInfo(Name = "dataSource", Offset=2)]
		private uint _dataSource;

		[ARStructMemTypeInfo(Name = "colLength", Offset=3)]
		private uint _colLength;

		public ColumnLimit() : base()
		{
		}

		public uint Parent
		{
			get
			{
				return _parent;
			}
			set
			{
				_parent = value;
			}
		}

		public uint DataField
		{
			get
			{
				return _dataField;
			}
			set
			{
				_dataField = value;
			}
		}

		public uint DataSource
		{
			get
			{
				return _dataSource;
			}
			set
			{
				_dataSource = value;
			}
		}

		public uint ColLength
		{
			get
			{
				return _colLength;
			}
			set
			{
				_colLength = value;
			}
		}
	}
}
