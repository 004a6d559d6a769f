using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{

	/// <summary>
	/// Typed collection of entry ID and field value pairs returned by list queries.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),
	ProgId("DORVIMEX.ARSystem.EntryFieldValueList"),
	Guid("523768de-2986-4363-822e-aa38e898875e")]
	public class EntryFieldValueList : CollectionBase
	{
		public EntryFieldValueList()
		{
		}


		/// <summary>Appends an item (EntryFieldValue) onto the end of the collection</summary>
		/// <param name="value">the EntryFieldValue value to add into the collection</param>
		public virtual void Add(EntryFieldValue value)
		{
			List.Add(value);
		}


		/// <summary>Determines if the collection contains a specific value</summary>
		/// <param name="value">the EntryFieldValue object to locate in Collection</param>
		/// <returns>true, if the collection contains the passed value</returns>
		public virtual bool Contains(EntryFieldValue value)
		{
			return List.Contains(value);
		}


		/// <summary>Gets the index of the first occurrence of a specific value in the collection</summary>
		/// <param name="value">the EntryFieldValue value to locate in the Collection</param> 
		/// <returns>the zero-based index of the first occurrence of the passed value. Returns -1 if the value is not found.</returns>
		public virtual int IndexOf(EntryFieldValue value)
		{
			return List.IndexOf(value);
		}


		/// <summary>Indexer property for the collection</summary>
		public virtual EntryFieldValue this[int index]
		{
			get { return (EntryFieldValue)List[index]; }
		}

		

		public virtual Enumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		[GuidAttribute("b1a134e9-1502-4f98-a95b-d905dac06907")]
		public class Enumerator : IEnumerator
		{
			private IEnumerator wrapped;
			public Enumerator(EntryFieldValueList collection)
			{
				// The cast calls the base enumerator so this class's own GetEnumerator is not
				// re-entered.
				wrapped = ((CollectionBase)collection).GetEnumerator();
			}

			public EntryFieldValue Current
			{
				get { return (EntryFieldValue)(wrapped.Current); }
			}

			object IEnumerator.Current
			{
				get { return (EntryFieldValue)(wrapped.Current); }
			}

			/// <summary>
			/// The wrapped enumerator fails on MoveNext if the list changes during enumeration.
			/// </summary>
			public bool MoveNext() { return wrapped.MoveNext(); }

			public void Reset() { wrapped.Reset(); }
		}
	}
}
