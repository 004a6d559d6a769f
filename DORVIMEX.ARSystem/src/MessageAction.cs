using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// An active link action that displays a message to the user.
	/// </summary>
	[Guid("866349d7-c218-485c-b81c-7fc65cc7d4b3")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.MessageAction")]
	[ARStructTypeInfo(Name="ARMessageStruct", NumberOfMembers=4)]
	public class MessageAction : Action
	{
		/// <summary>
		/// Offsets 0 to 3 cover the four members declared for ARMessageStruct.
		/// </summary>
		[ARStructMemTypeInfo(Name="messageType", Offset=0)]
		uint _messageType;

		[ARStructMemTypeInfo(Name="messageNum", Offset=1)]
		int _messageNum;

		[ARStructMemTypeInfo(Name="messageText", Offset=2)]
		string _messageText;

		[ARStructMemTypeInfo(Name="usePromptingPane", Offset=3)]
		bool _usePromptingPane;

		/// <summary>
		/// Parameterless constructor
		/// </summary>
		public MessageAction()
		{}

		/// <summary>
		/// This constructor ignores rawData and server, so every member keeps its default: 0, 0,
		/// null and false.
		/// </summary>
		internal MessageAction(object rawData, Server server) {}

		/// <summary>
		/// The type of message this is.  One of the values in the ARCPMsgEnum.
		/// </summary>
		public uint MessageType {
			get {
				return _messageType;
			}
			// Any uint is accepted; it is not checked against the message enumeration.
			set {
				_messageType = value;
			}
		}

		/// <summary>
		/// The message number, ignored in version 6 on.
		/// </summary>
		public int MessageNum {
			get {
				return _messageNum;
			}
			set {
				// Stored as given, even where the server ignores it.
				_messageNum = value;
			}
		}

		/// <summary>
		/// The text of the message.
		/// </summary>
		public string MessageText {
			get {
				return _messageText;
			}
			set {
				_messageText = value;
			}
		}

		/// <summary>
		/// Ignored by the server.
		/// </summary>
		public bool UsePromptingPane {
			get {
				return _usePromptingPane;
			}
			set {
				_usePromptingPane = value;
			}
		}
	}
}
