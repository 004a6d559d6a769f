/*
 * Extends Menu with a file location and a file name; after Menu's constructor has taken the full
 * raw array, the internal constructor narrows to the sub-array at path 5, 1 and reads both values
 * from it.
 */
using System;
using System.Xml.Schema;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    // **************************************************************
    // COM callable FileMenu
    // **************************************************************
    [      
    Guid("73511190-ad7f-47d7-8126-995140eb4d09"),    
    ClassInterface(ClassInterfaceType.AutoDual),
    ProgId("DORVIMEX.ARSystem.FileMenu")
    ]    
    public class FileMenu : Menu
    {
        [ARStructMemTypeInfoAttribute(Name = "fileLocation", Offset = 0)]
        private uint _fileLocation;
        
        [ARStructMemTypeInfoAttribute(Name = "filename", Offset = 1)]
        private string _filename;

        public FileMenu()
            : base()
        {
        }

        internal FileMenu(object[] rawData, Server server)
            : base(rawData, server)
        {
            // Rebinding the parameter only affects the reads below, because the base constructor
            // has already run with the full array.
            rawData = (object[]) Util.GetAt(rawData, new int[] { 5, 1 });
            // An unboxing cast, so the element must already be a boxed uint; an int or null
            // throws.
            FileLocation = (uint)Util.GetAt(rawData, new int[] { 0 });
            Filename = (string)Util.GetAt(rawData, new int[] { 1 });
        }

        public uint FileLocation {
            get 
            {
                return _fileLocation;
            }
            set 
            {
                _fileLocation = value;
            }
        }
        public string Filename {
            get 
            {
                return _filename;
            }
            set 
            {
                _filename = value;
            }
        }

    }
}
