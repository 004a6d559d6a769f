using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	[ClassInterface(ClassInterfaceType.AutoDual),
	ProgId("DORVIMEX.ARSystem.EntryListFieldList"),
	Guid("3e57f8be-a3fd-452b-b86e-a123bbf3dddc")
	]
	public class EntryListFieldList : CollectionBase
	{
		public EntryListFieldList()
		{
		}

		/// <summary>
		/// Each raw element is either a three-item array (ID, width, separator) or a bare field ID;
		/// other arrays fall to the single-ID branch.
		/// </summary>
		internal EntryListFieldList(object[] rawData, Server server)
		{
			foreach (object rd in rawData)
			{
				// The cast throws if an array element is not an object array.
				if (rd is Array && ((object[])rd).Length == 3)
				{
					object[] vals = rd as object[];
					Add(new EntryListField(Convert.ToUInt32(vals[0]),
						Convert.ToUInt32(vals[1]),
						(string)vals[2]));
				}
				else
				{
					Add(new EntryListField(Convert.ToUInt32(rd)));
				}
			}
		}

		internal static EntryListFieldList createInstance(object[] rawData, Server server)
		{
			return new EntryListFieldList(rawData, server);
		}

		public void AddField(int fieldId, int width, string separator)
		{
			// Convert throws OverflowException for negative ID or width values.
			List.Add( new EntryListField(Convert.ToUInt32(fieldId),
										Convert.ToUInt32(width),
										separator));
		}


		public void AddField(int fieldId)
		{
			// These defaults match the EntryListField defaults of width 15 and a single-space
			// separator.
			AddField(fieldId,
				15,
				" ");
		}


		/// <summary>Appends an EntryListField onto the end of the collection</summary>
		/// <param name="field">the EntryListField to add into the collection</param>
		public void Add(EntryListField field)
		{
			List.Add(field);
		}


		/// <summary>Removes an EntryListField from the collection</summary>
		/// <param name="field">the EntryListField to remove from the collection</param>
		public void Remove(EntryListField field)
		{
			// Matches by reference equality, since EntryListField does not override Equals.
			List.Remove(field);
		}


		/// <summary>Indexer property for the collection</summary>
		public EntryListField this[int index]
		{
			get { return (EntryListField)List[index]; }
		}
	}
}
