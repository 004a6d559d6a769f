/*
 * Models a reference record (label, description, type and name) and a subclass that also carries
 * permitted groups and a value, and converts both to and from a nested object-array layout.
 * createInstance reads a raw array whose slot 3 holds a discriminator and a payload: discriminator
 * 1 builds an ExternalReference, and any other value builds a plain Reference whose name comes
 * from the payload. ToVariant writes the same layout back, so the two methods mirror each other.
 * Equality compares every stored field, and the subclass also compares groups and value.
 */
using System.Runtime.InteropServices;
using System.Collections;
using System;

namespace DORVIMEX.ARSystem
{
    #region Reference
    [Guid("80288c3e-b472-4710-a5df-1bdf9b9fe3bc"), ClassInterface(ClassInterfaceType.AutoDual), ProgId("DORVIMEX.ARSystem.Reference")]
    public class Reference
    {
        /// <summary>
        /// Sets Label and Description to empty strings so the public constructors start from
        /// non-null text; Name stays null until a caller sets it.
        /// </summary>
        private Reference()
        {
            Label = Description = "";
        }
        public Reference(int typ, string name)
            : this()
        {
            ReferenceType = typ;
            Name = name;
        }
        public Reference(int typ)
            : this(typ, "")
        {
        }
        /// <summary>
        /// Fills only slots 0 to 2 and does not chain to the private constructor; Name is set
        /// afterwards by createInstance or by the ExternalReference constructor.
        /// </summary>
        internal Reference(object rawData, Server server)
        {
            Label = (string)Util.GetAt(rawData, 0);
            Description = (string)Util.GetAt(rawData, 1);
            ReferenceType = Convert.ToInt32(Util.GetAt(rawData, 2));
        }
        [ARStructMemTypeInfo(Name = "label", Offset=0)]
        string _label;
        [ARStructMemTypeInfo(Name = "description", Offset=1)]
        string _description;
        [ARStructMemTypeInfo(Name = "type", Offset=2)]
        int _referenceType;
        string _name;

        static internal Reference createInstance(object[] rawData, Server server)
        {
            Reference f = null;
            // The discriminator is read at path 3,0; for example a raw array whose slot 3 is {1,
            // {...}} takes the external branch, and {0, "x"} takes the default branch.
            switch (Convert.ToInt32(Util.GetAt(rawData, 3,0)))
            {
                case 1:	// external reference
                    f = new ExternalReference(rawData, server);
                    break;
                default:
                    f = new Reference(rawData, server);
                    // For non-external references the payload at path 3,1 is the name itself.
                    f.Name = (string)Util.GetAt(rawData, 3,1);
                    break;
            }
            return f;
        }
        /// <summary>
        /// Anything that is not a Reference is passed through unchanged.
        /// </summary>
        static internal object ToVariant(object given, Server server)
        {
            Reference r = given as Reference;
            if (r == null)
            {
                return given;
            }
            object[] values = new object[] {
				ARTypeMgr.Instance.toVariant(r.Label),
				ARTypeMgr.Instance.toVariant(r.Description),
				ARTypeMgr.Instance.toVariant(r.ReferenceType),
				null
			};
            // This runtime type test is what sends ExternalReference.ToVariant down the external
            // branch. Slot 3 becomes {1, {groups, value}}, matching the paths createInstance and
            // the subclass constructor read.
            if (r is ExternalReference)
            {
                ExternalReference v = r as ExternalReference;
                values[3] = new object[] {
					1,
                    new object[] {
						ARTypeMgr.Instance.toVariant(v.PermittedGroups),
						Util.ConvertToARValue(v.Value)
					}
				};
            }
            else
            {
                // A plain reference writes discriminator 0 and its Name, which createInstance
                // reads back from path 3,1.
                values[3] = new object[] {
					0,
					ARTypeMgr.Instance.toVariant(r.Name)
				};
            }
            return values;
        }

        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public int ReferenceType
        {
            get { return _referenceType; }
            set { _referenceType = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public override bool Equals(object obj)
        {
            Reference r = obj as Reference;
            // A non-Reference argument falls back to object.Equals.
            if (r == null) return base.Equals(obj);


            // string.Compare treats two nulls as equal, so an unset Name on both sides still
            // matches.
            return string.Compare(_label, r._label) == 0 &&
                string.Compare(_description, r._description) == 0 &&
                _referenceType == r._referenceType &&
                string.Compare(_name, r._name) == 0;
        }
        public override int GetHashCode()
        {
            // Uses only type and label, which Equals also compares, so equal references get equal
            // hashes; for example type 2 with a null label hashes to 2.
            return _referenceType + (_label == null ? 0 : _label.GetHashCode());
        }
    }
    #endregion


    #region ExternalReference
    [Guid("6aa2632b-ee32-4052-96ef-3f5a0a8aa834"), ClassInterface(ClassInterfaceType.AutoDual), ProgId("DORVIMEX.ARSystem.ExternalReference")]
    public class ExternalReference : Reference
    {
        private ExternalReference() : this(0)
        {
        }
        public ExternalReference(int refType)
            : this(refType, DBNull.Value)
        {
        }
        /// <summary>
        /// Starts with an empty groups list and an empty Name; Value defaults to DBNull.Value
        /// through the shorter constructors.
        /// </summary>
        public ExternalReference(int refType, object val)
            : base(refType)
        {
            PermittedGroups = new ArrayList();
            Value = val;
            Name = "";
        }
        internal ExternalReference(object[] rawData, Server server)
            : base(rawData, server)
        {
            // Groups are read as UInt32 elements from path 3,1,0 and the value from path 3,1,1,
            // the reverse of the layout Reference.ToVariant writes.
            PermittedGroups = ARTypeMgr.Instance.ArrayListFromVariant(Type.GetType("System.UInt32"), (object[])Util.GetAt(rawData, 3, 1, 0), server);
            Value = Util.ConvertFromARValue((object[])Util.GetAt(rawData, 3, 1, 1), false, false);
            // Name mirrors the value's string form, or is empty when the value converts to null.
            Name = Value != null ? Value.ToString() : "";
        }
        ArrayList _permittedGroups;
        object _value;

        static internal object ToVariant(object given, Server server)
        {
            Reference r = given as Reference;
            if (r == null)
            {
                return given;
            }
            // Defers to the base conversion, which detects the subclass itself.
            return (object[])Reference.ToVariant(given, server);
        }

        public ArrayList PermittedGroups
        {
            get { return _permittedGroups; }
            set { _permittedGroups = value; }
        }
        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// An argument that is not an ExternalReference, including a plain Reference, is never
        /// equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            ExternalReference r = obj as ExternalReference;
            if (r != null)
            {
                if (Util.CompareArrayLists(PermittedGroups, r.PermittedGroups) == false)
                    return false;
                if (!object.Equals(Value, r.Value)) return false;
                return base.Equals(r);
            }
            return false;
        }
        public override int GetHashCode()
        {
            // Hashes only Value; objects that are equal under Equals have equal Values, so their
            // hashes agree.
            return (Value == null) ? 0 : Value.GetHashCode();

        }
    }
    #endregion
}
