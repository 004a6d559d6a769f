/*
 * Keeps field ids in an ArrayList as uint: Add and the indexer setter convert whatever they
 * receive with Convert.ToUInt32, and the getter unboxes on that basis.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    // **************************************************************
    // COM callable FieldIdList
    // **************************************************************
    [    
    Guid("029a14be-8562-48a1-b333-fc9f8783f362"),    
    ClassInterface(ClassInterfaceType.AutoDual),
    ProgId("DORVIMEX.ARSystem.FieldIdList")
    ]    
    public class FieldIdList : ArrayList
    {
        public FieldIdList()
            : base()
        {
        }

        public override object this[int index]
        {
            get
            {
                return (uint)base[index];
            }
            set
            {
                base[index] = Convert.ToUInt32(value);
            }
        }

        /// <summary>
        /// Converted before storing, so 7, 7L and "7" all land as 7u; -1 throws OverflowException
        /// and 2.5 rounds to 2.
        /// </summary>
        public override int Add(object value)
        {
            return base.Add(Convert.ToUInt32(value));
        }
    }
}
