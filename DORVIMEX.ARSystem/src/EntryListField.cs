/*
 * Describes one column of an entry list as a field ID, a column width and a separator string,
 * tagged as struct members 0 to 2. Every constructor chains back to the defaults of width 15 and a
 * single-space separator.
 */
using System;
using System.Runtime.InteropServices;
namespace DORVIMEX.ARSystem
{
	[ClassInterface(ClassInterfaceType.AutoDual),
	ProgId("DORVIMEX.ARSystem.EntryListField"),
	Guid("3f95f538-c43d-4033-b9cb-5fbba5580570"),
	ARStructTypeInfo("AREntryListFieldStruct", 3)]
		
	public class EntryListField
	{

		[ARStructMemTypeInfo("fieldId", 0)] uint _fieldId;
		[ARStructMemTypeInfo("columnWidth", 1)] uint _columnWidth;
		[ARStructMemTypeInfo("separator", 2)] string _separator;

		public EntryListField()
		{
			ColumnWidth = 15;
			Separator = " ";
		}


		public EntryListField(uint fieldId)
			: this()
		{
			FieldId = fieldId;
		}


		/// <summary>
		/// A width of zero or a null or empty separator keeps the default, so (7, 0, "") gives
		/// field 7 with width 15 and separator " ".
		/// </summary>
		internal EntryListField(uint fieldId, uint width, string separator)
			:this(fieldId)
		{
			if (width > 0)
				ColumnWidth = width;
			if(separator != null && separator.Length > 0)
				Separator = separator;
		}


		public uint FieldId
		{
			set { _fieldId = value; }
			get { return _fieldId; }
		}


		public uint ColumnWidth
		{
			set { _columnWidth = value; }
			get { return _columnWidth; }
		}


		public string Separator
		{
			set { _separator = value; }
			get { return _separator; }
		}


	}
}
