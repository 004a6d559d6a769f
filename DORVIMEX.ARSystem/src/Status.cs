/*
 * Holds one status entry (a message type, a number, a main text and an appended text) as plain
 * get/set properties, and formats it as one line. The struct attribute counts four members, and
 * the fields carry their member names with offsets 0 to 3 in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem 
{
	/// <summary>
	/// Summary description for ARStatus.
	/// </summary>
	[Guid("f1c9aa38-38f2-433e-a6d2-8f6bde4a0123"), ClassInterface(ClassInterfaceType.AutoDual), ProgId("DORVIMEX.ARSystem.Status")]
	[ARStructTypeInfo(Name="ARStatusStruct", NumberOfMembers=4)]
	public class Status
	{
		[Guid("1756033b-51a9-4279-8877-c92e049b12fe")]
		public enum MessageTypes
		{
			OK = 0,
			Warning = 1,
			Error = 2,
			Fatal = 3,
			BadStatus = 4,
			Prompt = 5,
			Accessible = 6
		}
		[ARStructMemTypeInfo (Name="messageType", Offset=0)]
		uint _messageType;
		[ARStructMemTypeInfo (Name="messageNum", Offset=1)]
		int _messageNum;
		[ARStructMemTypeInfo (Name="messageText", Offset=2)]
		string _messageText;
		[ARStructMemTypeInfo (Name="appendedText", Offset=3)]
		string _appendedText;

		public Status()
		{
		}

		/// <summary>
		/// The stored uint is cast to the enum without a range check, so a stored 9 comes back as
		/// an unnamed MessageTypes value.
		/// </summary>
		public MessageTypes MessageType 
		{
			get 
			{
				return (MessageTypes) _messageType;
			}
			set 
			{
				_messageType = (uint) value;
			}
		}
		
		public int MessageNumber 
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
				return _messageText ;
			}
			set 
			{
				_messageText = value ;
			}
		}

		public string AppendedText
		{
			get
			{
				return _appendedText ;
			}
			set 
			{
				_appendedText = value;
			}
		}
		/// <summary>
		/// For example type Error, number 123 and texts "a" and "b" give "Error (123): a;b"; a null
		/// text prints as empty.
		/// </summary>
		public override string ToString()
		{
			return string.Format ("{0} ({1}): {2};{3}", 
				MessageType, MessageNumber, MessageText, AppendedText);
		}
	}
}
