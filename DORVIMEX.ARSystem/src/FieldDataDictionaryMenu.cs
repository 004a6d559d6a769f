/*
 * Extends DataDictionaryMenu with a field type and a form name; the internal constructor lets the
 * base handle the raw array first, then reads both values from the path 5, 1, 4 given to
 * Util.GetAt.
 */
using System;
using System.Xml.Schema;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    // **************************************************************
    // COM callable FieldDataDictionaryMenu
    // **************************************************************
    [     
    Guid("2a1ee40c-993e-4944-90a2-da210d4dced1"),    
    ClassInterface(ClassInterfaceType.AutoDual),
    ProgId("DORVIMEX.ARSystem.FieldDataDictionaryMenu")
    ]    
    public class FieldDataDictionaryMenu : DataDictionaryMenu
    {
        /// <summary>
        /// The Offset values 0 and 1 match the last index of the paths the constructor reads these
        /// members from.
        /// </summary>
        [ARStructMemTypeInfoAttribute(Name = "fieldType", Offset = 0)]
        private uint _fieldType;

        [ARStructMemTypeInfoAttribute(Name = "form", Offset = 1)]
        private string _form;

        public FieldDataDictionaryMenu()
            : base()
        {
        }

        internal FieldDataDictionaryMenu(object[] rawData, Server server)
            : base(rawData, server)
        {
            // Convert.ToUInt32 turns a null element into 0 and throws OverflowException for a
            // negative one such as -1.
            FieldType = Convert.ToUInt32(Util.GetAt(rawData, new int[] { 5, 1, 4, 0 }));
            // A direct cast: null stays null, while a non-string element throws
            // InvalidCastException.
            Form = (string)Util.GetAt(rawData, new int[] { 5, 1, 4, 1 });
        }

        public uint FieldType
        {
            get
            {
                return _fieldType;
            }
            set
            {
                _fieldType = value;
            }
        }
        public string Form
        {
            get
            {
                return _form;
            }
            set
            {
                _form = value;
            }
        }
    }
}
