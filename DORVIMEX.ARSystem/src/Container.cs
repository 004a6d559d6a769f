using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using DORVIMEX.ARSystem;

namespace DORVIMEX.ARSystem
{
    /// <summary>
    /// An abstract class to represent any of the Container objects
    /// without having to know the specifics of each object
    /// </summary>
    ///
    [
        Guid("06c6563f-987a-4925-b5cc-5469bc7b7ef2"),
        ClassInterface(ClassInterfaceType.AutoDual),
        ComVisible(false),
        ProgId("DORVIMEX.ARSystem.Container")
    ]    
    public abstract partial class Container
    {
        /// <summary>
        /// Bit flags marking which members the caller changed; each value is a distinct power of
        /// two so they can be OR-ed into MembersModified.
        /// </summary>
        [ Guid("162a54d5-ebac-42e8-a5ec-a8d7c97fe078") ]
        public enum MemberFlags
        {
            Name                    = 0x00000001,
            NewName                 = 0x00000002,
            Permissions             = 0x00000004,
            AdminGroups             = 0x00000008,
            Ownerobjs               = 0x00000010,
            Label                   = 0x00000020,
            Description             = 0x00000040,
            ContainerType           = 0x00000080,
            Referecences            = 0x00000100,
            HelpText                = 0x00000200,
            Owner                   = 0x00000400,
            ChangeDiary             = 0x00000800,
            Properties              = 0x00001000,
            LastUpdateTime          = 0x00002000,
            LastModifiedBy          = 0x00004000,
            ModificationLogLabel    = 0x00008000,
            AssignedGroupList       = 0x00010000,
            AssignedName            = 0x00020000
        };
        
        // Member variables
        [ARStructMemTypeInfo(Name = "containerName", Offset = 3)]
        private string                  _name;
        /// <summary>
        /// Offsets jump from 3 to 5; these numbers are slot positions in the server's container
        /// struct, not positions in this class.
        /// </summary>
        [ARStructMemTypeInfo(Name = "permList", Offset = 5)]
        private ArrayList                _permList;
        [ARStructMemTypeInfo(Name = "assignedGroupList", Offset = 6)]        
        private ArrayList               _assignedGroupList;
        [ARStructMemTypeInfo(Name = "adminGrpList", Offset = 7)]
        private ArrayList               _adminGrpList;
        [ARStructMemTypeInfo(Name = "owners", Offset = 8)]
        private ArrayList               _owners;
        [ARStructMemTypeInfo(Name = "label", Offset = 9)]
        private string                  _label;
        [ARStructMemTypeInfo(Name = "description", Offset = 10)]
        private string                  _description;
        [ARStructMemTypeInfo(Name = "references", Offset = 11)]
        protected ArrayList             _references;
        [ARStructMemTypeInfo(Name = "helpText", Offset = 12)]
        private string                  _helpText;
        [ARStructMemTypeInfo(Name = "owner", Offset = 13)]
        private string                  _owner;
        [ARStructMemTypeInfo(Name = "timestamp", Offset = 14)]
        private DateTime                _timestamp;
        [ARStructMemTypeInfo(Name = "lastChanged", Offset = 15)]
        private string                  _lastChanged;
        [ARStructMemTypeInfo(Name = "changeDiary", Offset = 16)]
        private DiaryList               _changeDiary;                          
        [ARStructMemTypeInfo(Name = "objPropList", Offset = 17)]
        private IDictionary _objPropList;
        [ARStructMemTypeInfo(Name = "modificationLogLabel", Offset = 18)]
        private string                  _modificationLogLabel;
        [ARStructMemTypeInfo(Name = "assgnName", Offset = 19)]
        private string                  _assgnName;
     
        // Non-struct member
        private string                  _newName;
        /// <summary>
        /// Collects MemberFlags bits set by AddItem and the subclasses; it is not part of the
        /// server struct.
        /// </summary>
        private BitVector32             _modifyFlags;


        ///The constructor for the container and initializes the internal array lists
        ///
        public Container()
        {
            // Starts with an empty list so AddItem and the searches below never see a null list on
            // a default-built container.
            this.References = new ArrayList();
        }
        /// <summary>
        /// Builds the common container members from raw server data. Slot 11 holds the container
        /// type that createInstance switches on, so the members from references on sit one slot
        /// after their Offset: references 12, helpText 13, owner 14, timestamp 15, lastChanged 16,
        /// changeDiary 17, objPropList 18, modificationLogLabel 19, assgnName 20. Slot 4 is not read.
        /// </summary>
        internal Container(object[] rawData, Server server)
        {
            _name = (string)Util.GetAt(rawData, 3);
            _permList = ARTypeMgr.Instance.ArrayListFromVariant(typeof(Permission), (object[])Util.GetAt(rawData, 5), server);
            _assignedGroupList = ARTypeMgr.Instance.ArrayListFromVariant(typeof(Permission), (object[])Util.GetAt(rawData, 6), server);
            _adminGrpList = ARTypeMgr.Instance.ArrayListFromVariant(typeof(uint), (object[])Util.GetAt(rawData, 7), server);
            _owners = ARTypeMgr.Instance.ArrayListFromVariant(typeof(ContainerOwner), (object[])Util.GetAt(rawData, 8), server);
            _label = (string)Util.GetAt(rawData, 9);
            _description = (string)Util.GetAt(rawData, 10);
            // Each raw reference goes through Reference.createInstance, so external references
            // come out as ExternalReference; the subclasses then walk this list in LoadRefs.
            _references = ARTypeMgr.Instance.ArrayListFromVariant(typeof(Reference), (object[])Util.GetAt(rawData, 12), server);
            _helpText = (string)Util.GetAt(rawData, 13);
            _owner = (string)Util.GetAt(rawData, 14);
            _timestamp = Util.GetDateTime(Convert.ToUInt32(Util.GetAt(rawData, 15)));
            _lastChanged = (string)Util.GetAt(rawData, 16);
            _changeDiary = DiaryList.Decode((string)Util.GetAt(rawData, 17));
            _objPropList = ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(typeof(HybridDictionary), "System.Int32", new int[] {0}, "ARValue", new int[] {1}, (object[])Util.GetAt(rawData, 18), server);
            _modificationLogLabel = (string)Util.GetAt(rawData, 19);
            _assgnName = (string)Util.GetAt(rawData, 20);
        }
        /// <summary>
        /// The Name of the Container
        /// </summary>
        ///
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        ///The new name of the container
        /// </summary>
        ///
        public string NewName
        {
            get { return _newName; }
        }

        /// <summary>
        ///The adminGroups are the groups that can administer this container object.
        /// </summary>
        ///
        public ArrayList AdminGroups
        {
            get { return _adminGrpList; }
            set { _adminGrpList = value; }
        }
        /// <summary>
        ///List of string names of object owners
        /// </summary>
        ///
        public ArrayList ContainerOwners
        {
            get { return _owners; }
            set { _owners = value; }
        }

        /// <summary>
        ///The container's label.
        /// </summary>
        ///
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }
        /// <summary>
        ///A description of the container
        /// </summary>
        ///
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        /// <summary>
        ///The array of references to the object
        /// Read only using a copy of the internal reference array
        /// </summary>
        ///
        internal ArrayList References
        {
            // Callers get a read-only wrapper over the live list, not a copy, so changes made
            // through _references show up in it. Writes must go through _references or the setter.
            get {return ArrayList.ReadOnly(_references); }
            set { _references = value; }
        }
        ///Adds a reference item to a reference array
        ///
        public void AddItem(Reference item) {
            // Marks references as changed before adding, so the flag is set even if the add
            // throws.
            this.MembersModified = new BitVector32(this.MembersModified.Data | (int)Container.MemberFlags.Referecences);
            _references.Add(item);
        }
        /// <summary>
        /// Find the Reference by reference type
        /// </summary>
        ///
        protected int FindItemIndexByRefType(int refType)
        {
            return FindItemIndexByRefType(0, refType);
        }

        /// <summary>
        /// Find the Reference by reference type
        /// </summary>
        ///
        protected int FindItemIndexByRefType(int startIndex, int refType)
        {
            int i = startIndex, count = _references.Count;
            for (; i < count; i++) {
                Reference reference = _references[i] as Reference;
                if (reference != null) {
                    if (reference.ReferenceType == refType) {
                        return i;
                    }
                }
            }
            return -1;
        }

        protected Reference GetItemByRefType(int refType)
        {
            return GetItemByRefType(0, refType);
        }

        protected Reference GetItemByRefType(int startIndex, int refType)
        {
            int index = FindItemIndexByRefType(startIndex, refType);
            if (index == -1) {
                return null;
            } else {
                return (Reference)_references[index];
            }
        }

        protected void SetItemByRefType(Reference reference)
        {
            SetItemByRefType(0, reference);
        }

        /// <summary>
        /// When no reference of this type exists the index passed on is -1.
        /// </summary>
        protected void SetItemByRefType(int startIndex, Reference reference)
        {
            int index = FindItemIndexByRefType(startIndex, reference.ReferenceType);
            SetItemByIndex(index, reference);
        }

        /// <summary>
        /// Replaces the reference at index, or appends it when index is -1 (no reference of that
        /// type found). Like AddItem it marks the references as changed first.
        /// </summary>
        protected void SetItemByIndex(int index, Reference reference)
        {
            this.MembersModified = new BitVector32(this.MembersModified.Data | (int)Container.MemberFlags.Referecences);
            if (index == -1) {
                _references.Add(reference);
            } else {
                _references[index] = reference;
            }
        }

        /// <summary>
        /// Expects at least one value; an empty array throws at vals[0].
        /// </summary>
        private int FindMax(int[] vals) {
            int max = vals[0];
            foreach (int val in vals) {
                if (val > max) {
                    max = val;
                }
            }
            return max;
        }

        /// <summary>
        /// Reads a fixed-size group that follows the first reference of anchoredRefType. Each
        /// offsets[i] is relative to the anchor and is kept only if its type equals refTypes[i].
        /// For example, with the anchor at 4, numParts 2 and offsets {1,2}, slots 5 and 6 are
        /// checked, and that needs at least 7 entries.
        /// </summary>
        protected ArrayList GetAnchoredRefValue(int anchoredRefType, int numParts, int[] offsets, int[] refTypes, bool includeAnchor)
        {
            // offsets.Length == refTypes.Length
            // offsets[x] corresponds to refTypes[x] for all x.
            ArrayList retval = new ArrayList();
            int index = FindItemIndexByRefType(anchoredRefType);
            // Uses strict less-than, so the group must fit with at least one more entry after
            // index plus numParts.
            if ((index >= 0) && ((index + numParts) < this.References.Count)) {
                if (includeAnchor) {
                    retval.Add(this.References[index]);
                }
                for (int i = 0; i < offsets.Length; i++) {
                    Reference reference = this.References[index + offsets[i]] as Reference;
                    if (reference != null && reference.ReferenceType == refTypes[i]) {
                        retval.Add(reference);
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Reads repeated groups of numParts after the anchor. When anchorRepeats is false the
        /// anchor is skipped once and the groups start just after it. Reading stops at the first
        /// group whose slots don't all match.
        /// </summary>
        protected ArrayList GetAnchoredMultiValRefValues(int anchoredRefType, int numParts, int[] offsets, int[] refTypes, bool anchorRepeats)
        {
            ArrayList retval = new ArrayList();
            int index = FindItemIndexByRefType(anchoredRefType);
            bool groupMismatch =false;
            if (index != -1 && !anchorRepeats) {
                index++;
            }
            // Uses less-than-or-equal here, unlike the single-group method, so a group may end
            // exactly at the list end. Offsets must stay below numParts or the read can run past
            // the list end.
            while ((index >= 0) && ((index + numParts) <= this.References.Count)) {
                ArrayList refs = new ArrayList(numParts);
                for (int i = 0, count = offsets.Length; i < count; i++) {
                    Reference reference = this.References[index + offsets[i]] as Reference;
                    // A mismatch throws away the partial group, so only complete groups are
                    // returned.
                    if ((reference == null) || reference.ReferenceType != refTypes[i]) {
                        groupMismatch = true;
                        break;
                    } else {
                        refs.Add(reference);
                    }
                }
                if (groupMismatch) {
                    break;
                } 
                retval.Add(refs);
                // Groups are packed back to back, e.g. numParts 3 from index 2 reads groups at 2,
                // 5 and 8.
                index = index + numParts;
            }
            return retval;
        }

        //Read Only properties for container objects
        /// <summary>
        ///Help Text
        /// </summary>
        public string HelpText
        {
            get { return _helpText; }
        }
        /// <summary>
        ///The group name that owns the container.
        /// </summary>
        public string Owner
        {
            get { return _owner; }
        }
        /// <summary>
        ///List of change diary entries
        /// </summary>
        public DiaryList ChangeDiary
        {
            get { return _changeDiary; }
        }
        /// <summary>
        ///List of object properties currently applied
        /// </summary>
        public IDictionary Properties
        {
            get { return _objPropList; }
        }
        /// <summary>
        ///The "timestamp" attribute contains the
        /// date and time the definition was last modified
        /// </summary>
        public DateTime LastUpdateTime
        {
            get { return _timestamp; }
        }
        /// <summary>
        ///The "lastChanged" attribute of the container.
        /// </summary>
        public string LastModifiedBy
        {
            get { return _lastChanged; }
        }
        /// <summary>
        ///The modification log label associated with this container.
        /// </summary>
        public string ModificationLogLabel
        {
            get { return _modificationLogLabel; }
        }
        /// <summary>
        ///The assigned name associated with this container.
        /// </summary>
        public string AssignedName
        {
            get { return _assgnName; }
        }
        /// <summary>
        /// Factory method used to make container objects
        /// from raw data retrieved from the server
        /// </summary>
        //
        internal static Container createInstance(object[] rawData, Server server)
        {
            // Unboxing cast: slot 11 must hold a boxed uint exactly; any other boxed numeric type
            // throws InvalidCastException.
            switch((uint) rawData[11])
            {
                case (uint) ARContainerType.AR_CONTAINER_ACTIVE_LINK_GUIDE:
                     return new ActiveLinkGuide(rawData, server);

                case (uint) ARContainerType.AR_CONTAINER_APPLICATION:
                     return new ApplicationContainer(rawData, server);

                case (uint) ARContainerType.AR_CONTAINER_PACK:
                     return new PackingList(rawData, server);

                case (uint) ARContainerType.AR_CONTAINER_FILTER_GUIDE:
                     return new FilterGuide(rawData, server);
                
                case (uint) ARContainerType.AR_CONTAINER_WEBSERVICE:
                     return new WebServiceContainer(rawData, server);

                // Unknown types give an empty guide built without the raw data, so the server's
                // fields are lost.
                default:
                     return new ActiveLinkGuide();
            }
        }
        /// <summary>
        /// find out which members have been modified by the user.
        /// </summary>
        [ComVisible (false)]
        public BitVector32 MembersModified
        {
            get { return _modifyFlags; }
            set { _modifyFlags = value; }
        }
        /// <summary>
        /// find out which members have been modified by the user.
        /// </summary>
        public int MembersModifiedAsInt
        {
            get { return _modifyFlags.Data; }
        }
    }
}
