/*
 * Maps uint field ids to values converted by Util.ConvertFromARValue, keeping each id as a boxed
 * uint key in the underlying DictionaryBase. Both indexers and the two-argument Add funnel into
 * the three-argument Add, which swaps null for DBNull, wraps scalars in a type and value pair and
 * stores the converted result, replacing any earlier value for the same id. Lookups read that
 * stored, converted value back.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    /// <summary>
    /// A list of fields and their corresponding values. This object is a dictionary. The index
    /// of each value is the field ID of that field. 
    /// </summary>
    // **************************************************************
    // COM callable FieldValueList
    // **************************************************************
    [    
    Guid("65122392-a1d6-48bc-b2d2-4704d2b6255a"),
    ProgId("DORVIMEX.ARSystem.FieldValueList"),
    ARStructTypeInfoAttribute(Name = "ARFieldValueList", NumberOfMembers = 2, MembersTypeString = "System.UInt32|ARValue"),
    ClassInterface(ClassInterfaceType.AutoDual),
    IDispatchImpl(IDispatchImplType.InternalImpl)    
    ]    
    public class FieldValueList : DictionaryBase 
    {
        public FieldValueList()
            : base()
        {
        }
        /// <summary>
        /// Keys are boxed uint, and a boxed int 5 does not equal a boxed uint 5 in the hashtable,
        /// so the id is converted before every lookup or store.
        /// </summary>
        public virtual object this[object fieldId]
        {
            get 
            {
                return this[Convert.ToUInt32(fieldId)];
            }
            set 
            {
                Add(Convert.ToUInt32(fieldId), value);
            }
        }

        public virtual object this[uint fieldId] 
        {
            get 
            {
                // Returns null for an id that was never added, since DictionaryBase reads through
                // its hashtable.
                return Dictionary[fieldId];
            }
            set 
            {
                Add(fieldId, value);
            }
        }

        // Need the type becuase the contents cannot point to Keyword
        public void Add(uint fieldId, object val, int arType) 
        {
            // Both a null and Keyword.Null become DBNull tagged with the AR null type, overriding
            // the arType passed in.
            if(val == null || ((val is Keyword) && (Keyword) val == Keyword.Null))
            {
                val = DBNull.Value; 
                arType = Constants.AR_DATA_TYPE_NULL;
            }
            // An array value goes on as is; any other value becomes a two-element {type, value}
            // array, with decimals written in invariant culture, e.g. 1.5m as "1.5" even where the
            // comma is the decimal sign. The last two arguments flag the status-history field id
            // and the enum type.
            Dictionary[fieldId] = Util.ConvertFromARValue((object[])(val is Array? val : new object[] { arType, (arType == Constants.AR_DATA_TYPE_DECIMAL)? Convert.ToString(val, System.Globalization.CultureInfo.InvariantCulture) : val }), fieldId == Constants.AR_CORE_STATUS_HISTORY, arType == Constants.AR_DATA_TYPE_ENUM);
        }

        public void Add(uint fieldId, object val) 
        {
            Add( fieldId, val, Util.GetARType(val));
        }

        public int GetValueType(uint fieldId)
        {
            return Util.GetARValueType(Dictionary[fieldId]);
        }

        public virtual bool Contains(uint fieldId) 
        {
            return Dictionary.Contains(fieldId);
        }
        public virtual bool ContainsKey(uint fieldId) 
        {
            return Dictionary.Contains(fieldId);
        }
        public virtual bool ContainsValue(object value) 
        {
            // Compares with Object.Equals, so an equal value held in a different instance matches.
            foreach (object o in Dictionary.Values) {
                if (Object.Equals(o, value))
                    return true;
            }
            return false;
        }
        public virtual void Remove(uint fieldId) 
        {
            Dictionary.Remove(fieldId);
        }

        [ComVisible(false)]
        public virtual ICollection Keys
        {
            get 
            {
                return Dictionary.Keys;
            }
        }
        public virtual ArrayList Fields 
        {
            get 
            {
                return new ArrayList(Keys);
            }
        }

        [ComVisible(false)]
        public virtual ICollection Values
        {
            get 
            {
                return Dictionary.Values;
            }
        }
    }
}
