/*
 * Pairs an entry ID with the field values read for that entry, and both stay read-only after
 * construction. The raw-data constructor casts slot 0 straight to a string. It builds the
 * FieldValueList from the object array in slot 1, with UInt32 as the key type at index 0 and
 * ARValue as the value type at index 1.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// EntryFieldValue implementation
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),
	ProgId("DORVIMEX.ARSystem.EntryFieldValue"),
	Guid("93e092e7-3aad-47b2-ad38-36ec2c1647f6")]
	public class EntryFieldValue
	{

		private string			entryId_;
		private FieldValueList	fieldValues_;

		/// <summary>
		/// Defaults to an empty ID and a new empty list, so FieldValues is never null from this
		/// constructor.
		/// </summary>
		public EntryFieldValue() : this("", new FieldValueList())
		{		
		}

		public EntryFieldValue(string entryId, FieldValueList fvl)
		{
			entryId_		= entryId;
			fieldValues_	= fvl;
		}

		internal EntryFieldValue(object[] rawData, Server server)
		{
			entryId_		= (string)Util.GetAt(rawData, 0);

			fieldValues_	= (FieldValueList) ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(typeof(FieldValueList),"System.UInt32",new int[]{0},"ARValue",new int[]{1},(object[])Util.GetAt(rawData, 1),null);						
		}

		internal static EntryFieldValue createInstance(object[] rawData, Server server)
		{
			return new EntryFieldValue(rawData, server);
		}

		/// <summary>
		/// EntryId: read only
		/// </summary>
		public string EntryId
		{
			get { return entryId_; }
		}

		public FieldValueList FieldValues
		{
			get { return fieldValues_; }
		}
	}
}
