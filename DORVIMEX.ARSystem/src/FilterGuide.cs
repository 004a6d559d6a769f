/*
 * Presents a filter guide's references as an ordered list of items, each either a filter name or a
 * static label. PrepareReference turns an item into the matching reference type. AddItem places it
 * at an index or at the end, RemoveAt deletes by position, and Items rebuilds the item view from
 * the references on every read. Each change sets the refs-modified flag.
 */
namespace DORVIMEX.ARSystem { using System; using System.Runtime.InteropServices; using System.Collections; using System.Collections.Specialized;
	[ClassInterface(ClassInterfaceType.AutoDual), ProgId("DORVIMEX.ARSystem.FilterGuide"), Guid("958d6d8f-83e2-4863-8e12-6702de6089b2")]
	public class FilterGuide : Container
	{
		public FilterGuide() { }
		internal FilterGuide(object[] rawData, Server server) : base(rawData, server) { }
		
		/// <summary>
		/// Appends through the base class after marking the references as modified.
		/// </summary>
		private void AddItem(Reference item) {
			this.MembersModified = new BitVector32(this.MembersModified.Data | (int)ContainerMembersModifiedBitVector32.ContainerRefsModifiedBitVector32);
			base.AddItem(item);
		}

		/// <summary>
		/// A label becomes an ExternalReference carrying the text in Label, and any other item
		/// becomes a filter reference named by Value.
		/// </summary>
		private Reference PrepareReference(FilterGuideItem item) 
		{
			Reference reference;

			if (item.IsLabel) 
			{
				reference = new ExternalReference((int)ARServerDefs.AR_PACK_OBJECT_REFERENCE.AR_PACK_OBJ_REF_FLTGUIDE_STATIC_LABEL);
				reference.Label = item.Value;
			} 
			else 
			{
				reference = new Reference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_FLTGUIDE, item.Value);
			}

			return reference;
		}

		public void AddItem(int index, FilterGuideItem item) 
		{
			this.MembersModified = new BitVector32(this.MembersModified.Data | (int)ContainerMembersModifiedBitVector32.ContainerRefsModifiedBitVector32);

			Reference reference = this.PrepareReference(item);

			// Only labels must be unique; a filter name may appear more than once.
			if (item.IsLabel && this._references.Contains(reference)) 
				throw new Exception("Label must be unique");

			// An index below 0 or above the count appends. For example, with 3 entries, index 3
			// inserts last and index 7 appends.
			if (index < 0 || index > this.References.Count) 
			{
				this.AddItem(reference);
				return;
			}

			this._references.Insert(index, reference);
		}

		public void RemoveAt(int index) 
		{
			this.MembersModified = new BitVector32(this.MembersModified.Data | (int)ContainerMembersModifiedBitVector32.ContainerRefsModifiedBitVector32);
			// Positions here match positions in Items, since each reference yields one item. An
			// index out of range throws from ArrayList.
			this._references.RemoveAt(index);
		}

		public ArrayList Items
		{
			get 
			{
				ArrayList items = new ArrayList();
				foreach(Reference reference in this._references) 
				{
					// Anything that is not a filter reference is read back as a label, using its
					// Label text.
					if( reference.ReferenceType == (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_FLTGUIDE) 
					{
						items.Add(new FilterGuideItem(reference.Name) );
						continue;
					}
					items.Add(new FilterGuideItem(reference.Label, true));
				}
				// Wraps a fresh list as read-only, so changes must go through AddItem, RemoveAt or
				// the setter.
				return ArrayList.ReadOnly(items);
			}
			set
			{
				// Clears the list, then appends the items in order. A duplicate label throws
				// partway through and puts the earlier contents back.
				MembersModified = new BitVector32(MembersModified.Data | (int)ContainerMembersModifiedBitVector32.ContainerRefsModifiedBitVector32);
				ArrayList previous = (ArrayList)this._references.Clone();
				this._references.Clear();
				try
				{
					foreach(FilterGuideItem item in value)
					{
						AddItem(-1, item);
					}
				}
				catch
				{
					this._references.Clear();
					this._references.AddRange(previous);
					throw;
				}
			}
		}
	}
}
