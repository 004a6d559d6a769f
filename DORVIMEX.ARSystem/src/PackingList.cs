/*
 * Keeps a packing list as a list of typed items and converts it to and from the container's
 * references. LoadRefs reads the references in order, using indicator entries to give a type to
 * the container entries that follow them. SaveRefs writes all six indicators first, then inserts
 * each container-type item directly after its own indicator and appends the other items at the
 * end. AddItem and RemoveItem change only the item list, which SaveRefs later turns into
 * references.
 */
namespace DORVIMEX.ARSystem
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Collections.Specialized;
	using DORVIMEX.ARSystem;
	
	[ClassInterface(ClassInterfaceType.AutoDual), ProgId("DORVIMEX.ARSystem.PackingList"), Guid("19ecd9ad-2b21-4e72-adcd-22b0b5de9921")]
	public class PackingList : Container
	{
		public PackingList()
		{
			Initialize();
		}

		internal PackingList(object[] rawData, Server server) : base(rawData, server)
		{
			Initialize();
			LoadRefs(server);
		}

		#region Internal Methods

		private void Initialize()
		{
			this._items = new ArrayList();
		}

		/// <summary>
		/// Indicator entries set the type for the container references that follow. A container
		/// entry takes the type of the most recent indicator, or Unknown if none came before it.
		/// A container entry with an empty name is the indicator for plain containers.
		/// </summary>
		internal void LoadRefs(Server server)
		{
			PackingListItem.ObjectType objType = PackingListItem.ObjectType.Unknown;

			for (int i = 0, n = this._references.Count; i < n; i++)
			{
				if ((_references[i] as Reference) == null)
				{
					continue;
				}

				// The reference type is compared with ObjectType values, so those enum numbers
				// must equal the reference type codes.
				switch(((Reference)this._references[i]).ReferenceType)
				{
                    case (int)PackingListItem.ObjectType.ActLinkGuide:
						objType = PackingListItem.ObjectType.ActLinkGuide; break;
					case (int)PackingListItem.ObjectType.Application:
						objType = PackingListItem.ObjectType.Application; break;
					case (int)PackingListItem.ObjectType.FilterGuide:
						objType = PackingListItem.ObjectType.FilterGuide; break;
					case (int)PackingListItem.ObjectType.PackingList:
						objType = PackingListItem.ObjectType.PackingList; break;
					case (int)PackingListItem.ObjectType.WebService:
						objType = PackingListItem.ObjectType.WebService; break;
					case (int)PackingListItem.ObjectType.Container:
						if (((Reference)this._references[i]).Name != null && ((Reference)this._references[i]).Name.Length > 0)
							this._items.Add(new PackingListItem(objType, ((Reference)this._references[i]).Name));
						else
							objType = PackingListItem.ObjectType.Container;
						break;
					case (int)PackingListItem.ObjectType.DistributedMapping:
					case (int)PackingListItem.ObjectType.DistributedPool:
					case (int)PackingListItem.ObjectType.GroupData:
						// These three types keep their name in Label rather than Name, matching
						// how SaveRefs writes them.
						this._items.Add(new PackingListItem((PackingListItem.ObjectType)((Reference)this._references[i]).ReferenceType, ((Reference)this._references[i]).Label));
						break;
					default:
						// Any other type becomes an item whose type is the reference type cast to
						// ObjectType, named by Name.
						this._items.Add(new PackingListItem((PackingListItem.ObjectType)((Reference)this._references[i]).ReferenceType, ((Reference)this._references[i]).Name));
						break;
				}
			}
		}

		internal void SaveRefs(Server server)
		{
			MembersModified = new BitVector32(MembersModified.Data | (int)ContainerMembersModifiedBitVector32.ContainerRefsModifiedBitVector32);

			this._references.Clear();

			// The indicators go first so GetInsertionOffset can find them, and each one is written
			// even when no item uses it.
			AddItem(_actLinkGuideIndicator);

			AddItem(_appIndicator);

			AddItem(_conIndicator);

			AddItem(_filterGuideIndicator);

			AddItem(_packListIndicator);

			AddItem(_websvcIndicator);

			Reference refItem;
			foreach (PackingListItem item in this._items)
			{
				if (item.Type == PackingListItem.ObjectType.ActLinkGuide ||
					item.Type == PackingListItem.ObjectType.Application ||
					item.Type == PackingListItem.ObjectType.Container ||
					item.Type == PackingListItem.ObjectType.FilterGuide ||
					item.Type == PackingListItem.ObjectType.PackingList ||
					item.Type == PackingListItem.ObjectType.WebService)
				{
					refItem = new Reference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_CON, item.Name);
					// Inserting just after the indicator puts later items before earlier ones of
					// the same type. With items A then B, the list reads indicator, B, A.
					_references.Insert(GetInsertionOffset((int)item.Type), refItem);
				}
				else if (item.Type == PackingListItem.ObjectType.DistributedMapping ||
						item.Type == PackingListItem.ObjectType.DistributedPool ||
						item.Type == PackingListItem.ObjectType.GroupData)
				{
					// These types store the name in Label on an ExternalReference, as LoadRefs
					// expects.
					refItem = new ExternalReference((int)item.Type);
					refItem.Label = item.Name;
					AddItem(refItem);
				}
				else
				{
					refItem = new Reference((int)item.Type, item.Name);
					AddItem(refItem);
				}
			}
		}

		/// <summary>
		/// Returns the position just after the indicator that matches the given type. When no
		/// indicator matches, or it is not in the list, offset is -1 and the result is 0, the front
		/// of the list.
		/// </summary>
		private int GetInsertionOffset(int typ)
		{
			int offset = -1;

			if (typ == _actLinkGuideIndicator.ReferenceType)
			{
				offset = _references.IndexOf(_actLinkGuideIndicator);
			}
			else if (typ == _appIndicator.ReferenceType)
			{
				offset = _references.IndexOf(_appIndicator);
			}
			else if (typ == _conIndicator.ReferenceType)
			{
				offset = _references.IndexOf(_conIndicator);
			}
			else if (typ == _filterGuideIndicator.ReferenceType)
			{
				offset = _references.IndexOf(_filterGuideIndicator);
			}
			else if (typ == _packListIndicator.ReferenceType)
			{
				offset = _references.IndexOf(_packListIndicator);
			}
			else if (typ == _websvcIndicator.ReferenceType)
			{
				offset = _references.IndexOf(_websvcIndicator);
			}

			offset++;

			return offset;
		}

		#endregion

		/// <summary>
		/// Changes only the item list; the references follow on the next SaveRefs.
		/// </summary>
		public void AddItem(PackingListItem item)
		{
			MembersModified = new BitVector32(MembersModified.Data | (int)ContainerMembersModifiedBitVector32.ContainerRefsModifiedBitVector32);
			_items.Add(item);
		}

		public void RemoveItem(PackingListItem item)
		{
			MembersModified = new BitVector32(MembersModified.Data | (int)ContainerMembersModifiedBitVector32.ContainerRefsModifiedBitVector32);
			// ArrayList.Remove takes out the first equal item and does nothing when there is none.
			_items.Remove(item);
		}

		public ArrayList Items
		{
			get { return _items; }
			set { _items = value; }
		}

		#region fields
		private ArrayList _items;
		private static ExternalReference _actLinkGuideIndicator = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_LIST_ACTIVE_LINK_GUIDE_INDICATOR);
		private static ExternalReference _appIndicator = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_LIST_APPLICATION_INDICATOR);
		/// <summary>
		/// The container indicator is a container-type reference with no name set here, which
		/// LoadRefs reads as the switch to plain containers.
		/// </summary>
		private static ExternalReference _conIndicator = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_CON);
		private static ExternalReference _filterGuideIndicator = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_LIST_FILTER_GUIDE_INDICATOR);
		private static ExternalReference _packListIndicator = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_LIST_PACKING_LIST_INDICATOR);
		private static ExternalReference _websvcIndicator = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_LIST_WEBSERVICE_INDICATOR);
		#endregion
	}
}
