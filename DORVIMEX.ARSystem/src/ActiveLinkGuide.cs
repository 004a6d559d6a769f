using System;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    /// <summary>
    /// Helper class for representing items in an Active Link Guide
    /// </summary>
    /// 
    [
        Guid("4a305a53-453e-47dc-9505-43b9e89d9af9"),
        ClassInterface(ClassInterfaceType.AutoDual),
        ProgId("DORVIMEX.ARSystem.ActiveLinkGuideItem")
    ]
    public class ActiveLinkGuideItem
    {
        public string Value;
        public bool IsLabel;
        public ActiveLinkGuideItem(string actLink) : this(actLink, false) { }
        public ActiveLinkGuideItem(string val, bool isLabel)
        {
            this.Value = val;
            this.IsLabel = isLabel;
        }
    }

	[
        ClassInterface(ClassInterfaceType.AutoDual),
        ProgId("DORVIMEX.ARSystem.ActiveLinkGuide"),
        Guid("da1ac86a-ea41-4698-9780-9a62467eaf6b")
    ]
    public class ActiveLinkGuide : Container
    {
        /// <summary>
        /// Reference type used to store guide labels as external references.
        /// </summary>
        private const int GuideLabelReferenceType = 32774;

        /// <summary>
        /// default constructor
        /// </summary>
        ///
        public ActiveLinkGuide() : base()
        {
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="rawData">the object raw data from the ARSystem operations</param>
        ///
        internal ActiveLinkGuide(object[] rawData, Server server) : base(rawData, server)
        {
        }

        /// <summary>
        /// sets the members modified flag
        /// </summary>
        ///
        new private void AddItem(Reference item) {
            this.MembersModified = new BitVector32(this.MembersModified.Data | (int)MemberFlags.Referecences);
            base.AddItem(item);
        }

        private Reference PrepareReference(ActiveLinkGuideItem item)
        {
            Reference reference;
            if (item.IsLabel) 
            {
                reference = new ExternalReference(GuideLabelReferenceType);
                reference.Label = item.Value;
            } else {
                // Creates a reference to an actlink.
                reference = new Reference((int) ARReferenceType.AR_REFERENCE_ACTLINK, item.Value);
            }
            return reference;
        }

        /// <summary>
        /// Adds an item to the container at a given position.  Only those values
        /// that are active links or guide labels are allowed to be added to the
        /// reference list.Items could be an ActiveLink NameType or a Label
        /// </summary>
        ///
        public void AddItem(int index, ActiveLinkGuideItem item) {
            this.MembersModified = new BitVector32(this.MembersModified.Data | (int)MemberFlags.Referecences);
            Reference reference = PrepareReference(item);
            // If it's a label, check for uniqueness, that's the only way to 
            // find it later.
            if (item.IsLabel) {
                // Contains uses Reference equality, so uniqueness holds only as far as
                // Reference.Equals compares labels. A duplicate label throws before the list is
                // changed, but the modified flag is already set.
                if (this._references.Contains(reference)) {
                    throw new Exception("Label must be unique");
                }
            }
            // Add item to the end if the index is out of bounds, otherwise
            // insert it at the specified index.
            if ((index < 0) || (index > this.References.Count)) {
                this.AddItem(reference);
            } else {
                this._references.Insert(index, reference);
            }
        }

        /// <summary>
        /// removes an item from the container at a given position
        /// </summary>
        /// 
        public void RemoveAt(int index) {
            // Sets the modified flag, and it throws ArgumentOutOfRangeException for a bad index.
            this.MembersModified = new BitVector32(this.MembersModified.Data | (int)MemberFlags.Referecences);
            this._references.RemoveAt(index);
        }
        
        /// <summary>
        /// An array of the items contained by the guide
        /// </summary>
        /// <value>a read only list of the guide items</value>
        public ArrayList Items
        {
            get {
                ArrayList items = new ArrayList();
                // The cast to Reference throws if a non-Reference entry is in the list.
                foreach(Reference aRef in this._references)
                {
                    if(aRef.ReferenceType == (int) ARReferenceType.AR_REFERENCE_ACTLINK)
                    {
                        items.Add(new ActiveLinkGuideItem(aRef.Name));
                    }
                    else
                    {
                        items.Add(new ActiveLinkGuideItem(aRef.Label, true));
                    }
                }
                return ArrayList.ReadOnly(items);
            }            
            set {
                this.MembersModified = new BitVector32(this.MembersModified.Data | (int)MemberFlags.Referecences);
                // The list is cleared first, so a duplicate label in value throws partway through;
                // the earlier contents are then put back.
                ArrayList previous = (ArrayList)this._references.Clone();
                this._references.Clear();
                try {
                    foreach (ActiveLinkGuideItem item in value) {
                        this.AddItem(-1, item);
                    }
                } catch {
                    this._references.Clear();
                    this._references.AddRange(previous);
                    throw;
                }
            }
        }
	}
}
