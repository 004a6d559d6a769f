/*
 * Extends DataDictionaryMenu with a form type and an include-hidden switch, read by the internal
 * constructor from the path 5, 1, 4 after the base has handled the raw array.
 */
using System;
using System.Xml.Schema;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    // **************************************************************
    // COM callable FormDataDictionaryMenu
    // **************************************************************
    [      
    Guid("a040429d-c7be-42ff-9d6f-058ffcdaea6b"),    
    ClassInterface(ClassInterfaceType.AutoDual),
    ProgId("DORVIMEX.ARSystem.FormDataDictionaryMenu")
    ]    
    public class FormDataDictionaryMenu : DataDictionaryMenu
    {

        /// <summary>
        /// Offsets 0 and 1 match the last index of the paths the constructor uses for each member.
        /// </summary>
        [ARStructMemTypeInfoAttribute(Name = "formType", Offset = 0)]
        private uint _formType;

        [ARStructMemTypeInfoAttribute(Name = "includeHidden", Offset = 1)]
        private bool _includeHidden;

        public FormDataDictionaryMenu()
            : base()
        {
        }

        internal FormDataDictionaryMenu(object[] rawData, Server server)
            : base(rawData, server)
        {
            FormType = Convert.ToUInt32(Util.GetAt(rawData, new int[] { 5, 1, 4, 0 }));
            // The element is read as UInt32 and compared with zero, so 0 or null gives false, any
            // positive value true, and a negative one throws OverflowException.
            IncludeHidden = ( Convert.ToUInt32(Util.GetAt(rawData, new int[] { 5, 1, 4, 1 })) == 0 ? false : true);
        }

        public uint FormType 
        {
            get 
            {
                return _formType;
            }
            set 
            {
                _formType = value;
            }
        }
        public bool IncludeHidden 
        {
            get 
            {
                return _includeHidden;
            }
            set 
            {
                _includeHidden = value;
            }
        }
    }
}
