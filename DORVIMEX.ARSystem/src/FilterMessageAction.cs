/*
 * Holds the three members of a filter message action, its type, number and text, at struct offsets
 * 0 to 2; only a parameterless constructor exists, so values are set through the read-write
 * properties.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
    // **************************************************************
    // COM callable FilterMessageAction
    // **************************************************************
    [    
    Guid("99968388-efe0-4023-a4d3-1159286995f6"),    
    ProgId("DORVIMEX.ARSystem.FilterMessageAction"),
    ClassInterface(ClassInterfaceType.AutoDual),
    ARStructTypeInfoAttribute(Name="ARFilterStatusStruct", NumberOfMembers=3)    
    ]    
    public class FilterMessageAction : Action 
    {
        [ARStructMemTypeInfoAttribute(Name="messageType", Offset=0)]
        private uint _messageType;

        /// <summary>
        /// Signed, unlike the unsigned message type, so a negative number can be held here.
        /// </summary>
        [ARStructMemTypeInfoAttribute(Name="messageNum", Offset=1)]
        private int _messageNum;

        [ARStructMemTypeInfoAttribute(Name="messageText", Offset=2)]
        private string _messageText;

        /// <summary>
        /// Leaves the type and number at 0 and the text null until the setters run.
        /// </summary>
        public FilterMessageAction()
            : base()
        {
        }

        public uint MessageType 
        {
            get 
            {
                return _messageType;
            }
            set 
            {
                _messageType = value;
            }
        }
        public int MessageNum 
        {
            get 
            {
                return _messageNum;
            }
            set 
            {
                _messageNum = value;
            }
        }
        public string MessageText 
        {
            get 
            {
                return _messageText;
            }
            set 
            {
                _messageText = value;
            }
        }
    }
}
