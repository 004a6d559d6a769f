/*
 * Keeps a typed list of StatusHistoryItem entries and converts it to and from a text form. Decode
 * splits the text on '\x003' into entries, then splits each entry on '\x004' into a seconds count
 * and a user. Encode writes the same layout back and ends every entry with '\x003'. An entry whose
 * time is DateTime.MaxValue marks an empty slot: Encode writes it as a bare separator and Decode
 * turns an empty entry back into one, so slot positions survive a round trip. Only code in this
 * assembly can add items, since Add is internal and the indexer has no setter.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem {
	/// <summary>
	/// Summary description for ARStatusHistory.
	/// </summary>
	[Guid("7fb78d89-812a-4e37-b3ac-9931edeeec5e"), ClassInterface(ClassInterfaceType.AutoDual), ProgId ("DORVIMEX.ARSystem.StatusHistory")]
	public class StatusHistory : CollectionBase
	{
		/// <summary>
		/// Wraps the base list's enumerator, and both Current getters cast each stored object to
		/// StatusHistoryItem.
		/// </summary>
		[Guid ("be9f5511-4917-46e1-b346-b72c3fc46a50")]
		public class Enumerator : IEnumerator
		{
			private IEnumerator wrapped;

			public Enumerator(StatusHistory collection) 
			{ 
				this.wrapped = ((CollectionBase)collection).GetEnumerator(); 
			} 

			public StatusHistoryItem Current 
			{ 
				get 
				{ 
					return (StatusHistoryItem) (wrapped.Current); 
				} 
			} 

			object IEnumerator.Current 
			{ 
				get 
				{ 
					return (StatusHistoryItem) (wrapped.Current); 
				} 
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

		public virtual bool Contains(StatusHistoryItem value) 
		{ 
			return(List.Contains(value)); 
		} 

		public virtual int IndexOf(StatusHistoryItem value) 
		{ 
			return(List.IndexOf(value)); 
		} 

		public virtual StatusHistoryItem this[int index] 
		{ 
			get 
			{ 
				return (StatusHistoryItem) List[index]; 
			} 
		} 

		/// <summary>
		/// A foreach over a StatusHistory, as in Encode and ToString, binds to this method and gets
		/// typed items.
		/// </summary>
		public virtual StatusHistory.Enumerator GetEnumerator() 
		{ 
			return new StatusHistory.Enumerator(this); 
		} 

		internal virtual void Add(StatusHistoryItem value)
		{
			List.Add(value); 
		}

		public static StatusHistory Decode (string encoded)
		{
			StatusHistory hist = new StatusHistory ();
			
			string [] entries = encoded.Split ('\x003');
			int numEntries = (entries != null && entries.Length > 0)? entries.Length: 0;
			// Text ending in '\x003' leaves one empty piece after the last separator, and that
			// piece is dropped so it does not become an extra slot. For example,
			// "1000\x004u\x003\x003" splits into three pieces, and only the first two are read:
			// one item and one empty slot.
			if (numEntries > 0 && entries [numEntries - 1].Length <= 0)
			{
				numEntries--;
			}
			for (int i = 0; i < numEntries; i++)
			{
				string entry = entries [i];

				string [] components = entry.Split ('\x004');
				if (!entry.Equals ("") && components.Length >= 1)
				{
					DateTime historyTime = Util.GetDateTime (Convert.ToUInt32 (components [0]));
					string user = Util.GetCombinedStringFromParts (components, 1, '\x004');
					
					StatusHistoryItem item = new StatusHistoryItem (user, historyTime);
					hist.Add (item);
				}
				else
				{
					hist.Add (new StatusHistoryItem ("", DateTime.MaxValue));
				}
			}
			return hist;
		}

		internal string Encode ()
		{
			string encoded = "";

			System.DateTime epoch = new DateTime (1970,1 ,1 , 0,0,0);//UTC
			foreach (StatusHistoryItem item in this)
			{
				// An empty slot writes no time or user, only the closing separator.
				if (item.Time != DateTime.MaxValue)
				{
					TimeSpan ts = item.Time - epoch;
					// Whole seconds only, as Decode's unsigned integer parse expects.
					encoded += (uint)ts.TotalSeconds;
					encoded += '\x004';
					encoded += item.User;
				}

				encoded += '\x003';
			}

			return encoded;
		}

			/// <summary>
			/// DispId 0 makes ToString the default member for COM clients. The result has one line
			/// per item: the local time, a tab, then the user.
			/// </summary>
			[DispId (0)]
		public override string ToString()
		{
			string statusHistory = "";
			foreach (StatusHistoryItem item in this)
			{
				statusHistory = statusHistory + item.Time.ToLocalTime () + '\t' + item.User + '\n';
			}
			return statusHistory;
		}
	}
}
