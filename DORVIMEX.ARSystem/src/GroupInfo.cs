/*
 * Plain holder for one group's id, type, name and category, laid out as four members at struct
 * offsets 0 to 3; it has no raw-data constructor, so values arrive through the setters.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    // **************************************************************
    // GroupInfo
    // **************************************************************
    [    
    Guid("ce051e2a-7eab-429b-b061-280983f44b30"),    
    ProgId("DORVIMEX.ARSystem.GroupInfo"),
    ClassInterface(ClassInterfaceType.AutoDual),
    ARStructTypeInfoAttribute(Name="ARGroupInfoStruct", NumberOfMembers=4)    
    ]    
    public class GroupInfo
    {
        /// <summary>
        /// Property names differ from field names: Id wraps groupId, GroupType groupType, Name
        /// groupName and Category groupCategory.
        /// </summary>
        [ARStructMemTypeInfoAttribute(Name="groupId", Offset=0)]
        private uint _groupId;
        [ARStructMemTypeInfoAttribute(Name="groupType", Offset=1)]
        private uint _groupType;
        [ARStructMemTypeInfoAttribute(Name="groupName", Offset=2)]
        private string _groupName;
        [ARStructMemTypeInfoAttribute(Name="groupCategory", Offset=3)]
        private uint _groupCategory;
        /// <summary>
        /// The base call reaches Object's constructor; the numeric members start at 0 and the name
        /// at null.
        /// </summary>
        public GroupInfo()
            : base()
        {
        }
        public uint Id 
        {
            get 
            {
                return _groupId;
            }
            set 
            {
                _groupId = value;
            }
        }
        public uint GroupType 
        {
            get 
            {
                return _groupType;
            }
            set 
            {
                _groupType = value;
            }
        }
        public string Name 
        {
            get 
            {
                return _groupName;
            }
            set 
            {
                _groupName = value;
            }
        }
        /// <summary>
        /// Category is a bare uint; no values are defined or checked here.
        /// </summary>
        public uint Category 
        {
            get 
            {
                return _groupCategory;
            }
            set 
            {
                _groupCategory = value;
            }
        }
    }
}
