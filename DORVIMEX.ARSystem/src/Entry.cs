using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// An abstract base class for application specific entry types
	/// to derive from.
	/// </summary>

	[ClassInterface(ClassInterfaceType.AutoDual),
	 ProgId("DORVIMEX.ARSystem.Entry"),
	 Guid("3E71FD58-EC2E-4f5c-A8B1-13A37275B565")
	]

	public abstract class Entry
	{
		private FieldValueList fieldValueList;
		private Server server;

		/// <summary>
		/// Handle to entry ID
		/// </summary>		
		protected string entryId;
		/// <summary>
		/// Handle to form definition.
		/// </summary>
		protected abstract ARForm FormDefinition { get; set;  }
		/// <summary>
		/// Handle to fields associated with the form.
		/// </summary>
		protected abstract ArrayList Fields { get; set;  }

		/// <summary>
		/// A convenience method for accessing the name of the form.
		/// </summary>
		public abstract string FormName { get; }			

		/// <summary>
		/// NEW instance constructor.
		/// </summary>
		/// <param name="server">Server to associate this entry to.</param>
		/// <param name="formName">Form associated to this entry.</param>
		public Entry(Server server, string formName)			
		{
			this.server = server;
			// Lets a subclass that caches the form and field list skip the server calls; otherwise
			// both are fetched on every construction.
			if (FormDefinition == null || Fields == null)
			{            
				FormDefinition = server.GetForm(formName);
				// Only data fields are listed.
				Fields = server.GetListField(formName, (uint)ARFieldType.AR_FIELD_DATA);
			}            
			fieldValueList = new FieldValueList();
		}

		/// <summary>
		/// EXISTING instance constructor.
		/// </summary>
		/// <param name="server">Server to associate this entry to.</param>
		/// <param name="formName">Form associated to this entry.</param>
		/// <param name="entryId">Entry ID to use for this entry.</param>
		public Entry(Server server, string formName, string entryId) 
			: this(server, formName)
		{
			this.entryId = entryId;
			// Replaces the empty list made by the chained constructor with the stored field values
			// fetched from the server.
			fieldValueList = server.GetEntry(formName, entryId);
		}

		/// <summary>
		/// EXISTING instance constructor. FIELDS PREPOPULATED.
		/// </summary>
		/// <param name="server">Server to associate this entry to.</param>
		/// <param name="formName">Form associated to this entry.</param>
		/// <param name="entryId">Entry ID to use for this entry.</param>
		/// <param name="fieldValueList">Existing FieldValueList instance to populate this entry with.</param>
		public Entry(Server server, string formName, string entryId, FieldValueList fieldValueList) 
			: this(server, formName, entryId)
		{
			// Replaces the list fetched in the chained constructor, so the server is still queried
			// and that result is thrown away.
			this.fieldValueList = fieldValueList;
		}

		/// <summary>
		/// Create this entry on the server.
		/// </summary>
		/// <returns>Entry ID</returns>
		public string CreateEntry()
		{
			// The entry ID returned by the server is stored, so a later SetEntry or DeleteEntry
			// targets the new record.
			this.entryId = server.CreateEntry(FormName, Data);
			return entryId;
		}

		/// <summary>
		/// Modify this entry on the server.
		/// </summary>
		public void SetEntry()
		{
			// Needs an entry ID from CreateEntry or an existing-instance constructor; a new,
			// never-created entry passes a null ID.
			server.SetEntry(FormName, entryId, Data);
		}

		/// <summary>
		/// Delete this entry from the server.
		/// </summary>
		public void DeleteEntry()
		{
			DeleteEntry(this.server, FormName, entryId);
		}

		/// <summary>
		/// Delete the entry with the specified entry ID from the specified form on the specified server.
		/// </summary>
		/// <param name="server">Server to use.</param>
		/// <param name="formName">Form name to use.</param>
		/// <param name="entryId">Entry ID to use.</param>
		public static void DeleteEntry(Server server, string formName, string entryId)
		{
			// The delete option is passed as the fixed value 1.
			server.DeleteEntry(formName, entryId, 1);
		}

		/// <summary>
		/// Dynamically instantiates subclass of Entry using Reflection.
		/// </summary>
		/// <param name="typ">Entry subclass COM type.</param>
		/// <param name="server">Server to use.</param>
		/// <param name="formName">Form name to use.</param>
		/// <param name="qualification">Qualification to use.</param>
		/// <param name="fieldIdList">Field ID's to use.</param>
		/// <param name="firstRetrieve">First entry no. to retrieve.</param>
		/// <param name="maxRetrieve">Maximum number of entries to retrieve.</param>
		/// <param name="numMatches">No. of entries matched (min of this and maxRetrieve will be 
		/// retrieved).</param>
		/// <param name="sortInfoList">SortInfo list to use..</param>
		/// <param name="vuiName">desired VUI name.</param>
		/// <param name="useLocale">whether to use locale. false if null or empty.</param>
		/// <returns>ArrayList of entries returned.</returns>
		public static ArrayList Query(System.Type typ, Server server, string formName, string qualification, 
			Int32[] fieldIdList, UInt32 firstRetrieve, UInt32 maxRetrieve, out Int32 numMatches, 
			ArrayList sortInfoList, string vuiName, Boolean useLocale)
		{
			EntryFieldValueList entries = server.GetListEntryWithFields(formName, qualification, fieldIdList, firstRetrieve, maxRetrieve, out numMatches, sortInfoList, vuiName, useLocale);
			System.Collections.ArrayList list = new ArrayList(entries.Count);
			foreach (EntryFieldValue entry in entries)
			{
				// The subclass must have a public constructor taking (Server, string,
				// FieldValueList); it gets no form name, so it has to supply its own. A missing
				// constructor throws at run time.
				object obj = typ.InvokeMember(typ.Name,
					BindingFlags.CreateInstance |
					BindingFlags.Public |
					BindingFlags.Instance,
					null,
					null,
					new object[] { server, entry.EntryId, entry.FieldValues } );
				list.Add(obj);
			}
			return list;
		}

		/// <summary>
		/// Dynamically instantiates subclass of Entry using Reflection.
		/// </summary>
		/// <param name="typ">Entry subclass COM type</param>
		/// <param name="server">Server to use.</param>
		/// <param name="formName">Form name to use.</param>
		/// <param name="qualification">Qualification to use.</param>
		/// <param name="fieldIdList">Field ID's to use.</param>
		/// <param name="firstRetrieve">First entry no. to retrieve.</param>
		/// <param name="maxRetrieve">Maximum number of entries to retrieve.</param>
		/// <param name="numMatches">No. of entries matched (min of this and maxRetrieve will be 
		/// retrieved).</param>
		/// <param name="sortInfoList">SortInfo list to use.</param>
		/// <param name="vuiName">desired VUI name.</param>
		/// <param name="useLocale">whether to use locale. false if null or empty.</param>
		/// <returns>ArrayList of entries returned.</returns>
		public static ArrayList QueryAndRetrieveIteratively(System.Type typ, Server server, string
			formName, string qualification, int[] fieldIdList, uint firstRetrieve, uint maxRetrieve,
			out int numMatches, ArrayList sortInfoList, string vuiName, bool useLocale)
		{
			// Passes no list-field list, so only entry IDs and descriptions come back; each object
			// then fetches its own record.
			ArrayList entries = server.GetListEntry(formName, 
				qualification, null, firstRetrieve, maxRetrieve, out numMatches, sortInfoList, 
				vuiName, useLocale);

			ArrayList list = new ArrayList(entries.Count);
			foreach (EntryDescription entry in entries)
			{
				// Needs a public (Server, string) constructor on the subclass; each instance costs
				// a further server round trip.
				object obj = typ.InvokeMember(typ.Name,
					BindingFlags.CreateInstance |
					BindingFlags.Public |
					BindingFlags.Instance,
					null,
					null,
					new object[] { server, entry.EntryId } );
				list.Add(obj);
			}
			return list;
		}

		/// <summary>
		/// Returns FieldValueList instance - also the instance variable.
		/// </summary>
		protected FieldValueList Data
		{
			get { return fieldValueList; }
		}
   
		/// <summary>
		/// Sets FieldValue inside FieldValueList instance.
		/// </summary>
		/// <param name="fieldId">Field ID to use.</param>
		/// <param name="typ">Type as <see cref="DataType">(an int).</see></param>
		/// <param name="val">Value to use.</param>
		protected void setFieldValue(uint fieldId, int typ, object val)
		{

			// Remove before Add, because Add would otherwise fail on a duplicate field ID; the
			// stored type is replaced as well.
			if (Data.Contains(fieldId))
				Data.Remove(fieldId);
			Data.Add(fieldId, val, typ);
		}

		/// <summary>
		/// Sets FieldValue to a Keyword inside FieldsValueList instance.
		/// </summary>
		/// <param name="fieldId">Field ID to use.</param>
		/// <param name="val">Value to use.</param>
		public void setFieldToKeywordValue(uint fieldId, Keyword val)
		{
			if (Data.Contains(fieldId))
				Data.Remove(fieldId);
			Data.Add(fieldId, val, (int)ARDataType.AR_DATA_TYPE_KEYWORD);
		}

		/// <summary>
		/// Returns the entry ID.
		/// </summary>
		[ System.Diagnostics.DebuggerHiddenAttribute() ]
		public string EntryId
		{
			get { return entryId; }
		}

		private static Array ResizeArray(Array oldArray, int newSize) 
		{
			int oldSize = oldArray.Length;
			System.Type elementType = oldArray.GetType().GetElementType();
			Array newArray = Array.CreateInstance(elementType, newSize);
			// Copies only up to the shorter length, so shrinking drops the tail and growing leaves
			// default elements.
			int preserveLength = System.Math.Min(oldSize, newSize);
			if (preserveLength > 0)
				System.Array.Copy (oldArray, newArray, preserveLength);
			return newArray;
		}

		protected static int[] GetQueryListFields(ArrayList allDataFields)
		{
			// The list must hold boxed uint values only; any other element type makes ToArray
			// throw.
			uint[] allFields = (uint[])allDataFields.ToArray(typeof(uint));
			int[] queryFields = new int[allFields.Length];
			int j = 0;
			for (int i=0, length=allFields.Length; i<length; i++)
			{
				// Field 15 is left out of the query list. j counts skipped entries, so kept IDs
				// shift left. For example, [1, 15, 7] gives [1, 7].
				if (allFields[i] == Constants.AR_CORE_STATUS_HISTORY)
				{
					j++;
				}
				else
				{
					queryFields[i-j] = Convert.ToInt32(allFields[i]);
				}
			}
			queryFields = (int[])ResizeArray(queryFields, allFields.Length - j);
			return queryFields;
		}
	}
}
