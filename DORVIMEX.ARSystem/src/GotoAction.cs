/*
 * Holds a goto action's tag and its field id or value, two unsigned members at struct offsets 0
 * and 1, read and written through the properties below.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    // **************************************************************
    // COM callable GotoAction
    // **************************************************************
    [    
    Guid("d3580991-20d1-45ae-a375-6550f584041e"),    
    ProgId("DORVIMEX.ARSystem.GotoAction"),
    ClassInterface(ClassInterfaceType.AutoDual),
    ARStructTypeInfoAttribute(Name="ARGotoActionStruct", NumberOfMembers=2)    
    ]
    public class GotoAction : Action 
    {
        [ARStructMemTypeInfoAttribute(Name="tag", Offset=0)]
        private uint _tag;

        [ARStructMemTypeInfoAttribute(Name="fieldIdOrValue", Offset=1)]
        private uint _fieldIdOrValue;

        /// <summary>
        /// Both members start at 0 and change only through their setters.
        /// </summary>
        public GotoAction()
            : base()
        {
        }

        internal GotoAction(object rawData, Server server)
        {
        }

        public uint Tag 
        {
            get 
            {
                return _tag;
            }
            set 
            {
                _tag = value;
            }
        }
        /// <summary>
        /// One uint serves both as a field id and as a plain value; the class itself does not
        /// record which.
        /// </summary>
        public uint FieldIdOrValue 
        {
            get 
            {
                return _fieldIdOrValue;
            }
            set 
            {
                _fieldIdOrValue = value;
            }
        }

    }
}
