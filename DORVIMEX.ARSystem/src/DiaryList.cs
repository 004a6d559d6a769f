using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{

	/// <summary>
	/// Typed collection of diary entries, with a typed enumerator for COM and foreach callers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),
	ProgId("DORVIMEX.ARSystem.DiaryList"),
	Guid("8a7fb3ec-f362-40be-a818-777824af2f4a")]
	public class DiaryList : CollectionBase
	{

		String _appendedText;

		public DiaryList()
		{
		}

		/// <summary>
		/// Appends an item (DiaryEntry) onto the end of the collection</summary>
		/// <param name="value">the value to add into the collection</param>
		public virtual void Add(DiaryEntry value)
		{
			List.Add(value);
		}


		/// <summary>
		/// Determines if the collection contains a specific value</summary>
		/// <param name="value">the object to locate in Collection</param>
		/// <returns>true, if the collection contains the passed value</returns>
		public virtual bool Contains(DiaryEntry value)
		{
			return List.Contains(value);
		}


		/// <summary>
		/// Gets the index of the first occurrence of a specific value in the collection</summary>
		/// <param name="value">the DiaryEntry value to locate in the Collection</param> 
		/// <returns>the zero-based index of the first occurrence of the passed value. Returns -1 if the value is not found.</returns>
		public virtual int IndexOf(DiaryEntry value)
		{
			return List.IndexOf(value);
		}


		/// <summary>
		/// Indexer property for the collection</summary>
		public virtual DiaryEntry this[int index]
		{
			get { return (DiaryEntry)List[index]; }
		}

		public virtual Enumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		[GuidAttribute("8553eb46-f073-4a3b-ba03-781521641967")]
		public class Enumerator : IEnumerator
		{
			private IEnumerator wrapped;
			public Enumerator(DiaryList collection)
			{
				// The cast to CollectionBase calls the base enumerator rather than recursing into
				// this class's GetEnumerator.
				wrapped = ((CollectionBase)collection).GetEnumerator();
			}

			public DiaryEntry Current
			{
				get { return (DiaryEntry)(wrapped.Current); }
			}

			object IEnumerator.Current
			{
				get { return (DiaryEntry)(wrapped.Current); }
			}

			public bool MoveNext()
			{
				return wrapped.MoveNext();
			}

			public void Reset()
			{
				wrapped.Reset();
			}
		}

		/// <summary>
		/// Get a string representation of message
		/// </summary>
		public override string ToString()
		{
			String result = "";
			foreach (DiaryEntry diaryEntry in this)
			{
				// Each entry ends in a newline, including the last; an empty list gives an empty
				// string.
				result += diaryEntry.Time.ToLocalTime() + "::"
					+ diaryEntry.User + "::"
					+ diaryEntry.Text + "\n";
			}

			return result;
		}

		internal String Encode()
		{
			String encoded = "";

			// The epoch has Unspecified kind, so the entry time is subtracted as given, with no
			// conversion to UTC.
			DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0);
			TimeSpan unixSecs;
			foreach (DiaryEntry diaryEntry in this)
			{
				unixSecs = diaryEntry.Time - epoch;
				// Whole seconds only, as Decode's unsigned integer parse expects.
				encoded += (uint)unixSecs.TotalSeconds;
				// Fields are separated by \x04 and entries ended by \x03, so each entry carries a
				// trailing terminator.
				encoded += '\x04';
				encoded += diaryEntry.User;
				encoded += '\x04';
				// Text is not escaped; a \x04 inside it is rejoined on decode, but a \x03 splits
				// the entry in two.
				encoded += diaryEntry.Text;
				encoded += '\x03';
			}
			return encoded;
		}

		public static DiaryList Decode(String encoded)
		{
			//String list format:
			//<encoded diary list> := <diary entry> [ \x03 <encoded diary list> ]
			//<diary entry> := <timestamp> \x04 <user> \x04 <text>
			//<timestamp> is an unsigned integer number that contais number of seconds after 00:00:00 and 1 January 1970

			DiaryList result = new DiaryList();
			// A null input gives an empty list rather than an error.
			if (encoded != null)
			{
				String[] entries = encoded.Split('\x03');
				foreach (String entry in entries)
				{
					// opps, sneaky trailing \x03 so we get an empty entry.
					if (entry.Length == 0)
						continue;
					String[] fields = entry.Split('\x04');

					// At least a timestamp and a user are required; any further fields are
					// rejoined into the text with \x04.
					if (fields.Length >= 2)
					{
						String timeStr = fields[0];
						// A negative, non-numeric or fractional timestamp throws here.
						uint srvTime = Convert.ToUInt32(timeStr);
						DateTime time = Util.GetDateTime(srvTime);
						String user = fields[1];
						String text = Util.GetCombinedStringFromParts(fields, 2, '\x04');

						result.Add(new DiaryEntry(user, time, text));
					}
					else
					{
						throw new System.Exception("Diary decode error.");
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Gets/Sets AppendedText
		/// </summary>
		public String AppendedText
		{
			set { _appendedText = value; }
			get { return _appendedText; }
		}
	};
}
