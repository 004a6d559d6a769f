/*
 * Holds the settings of a DDE action as six plain get/set properties, each backed by a private
 * field tagged with a struct member name and index. No setter checks its input, so null strings
 * and any uint are stored as given.
 */
using System;
using System.Runtime.InteropServices;
namespace DORVIMEX.ARSystem
{
	[ClassInterface(ClassInterfaceType.AutoDual),
	ProgId("DORVIMEX.ARSystem.DDEAction"),
	Guid("0acd5656-6c12-455f-8c99-0c48fa313666"),
	ARStructTypeInfo("ARDDEStruct", 6)]
	public class DDEAction : Action
	{
		/// <summary>
		/// The member indices 0 through 5 follow the field order here, and the count 6 on the class
		/// attribute matches them.
		/// </summary>
		[ARStructMemTypeInfo("serviceName", 0)]string _serviceName;
		[ARStructMemTypeInfo("topic", 1)]string _topic;
		[ARStructMemTypeInfo("item", 2)]string _item;
		[ARStructMemTypeInfo("action", 3)]uint _action;
		[ARStructMemTypeInfo("pathToProgram", 4)]string _pathToProgram;
		[ARStructMemTypeInfo("command", 5)]string _command;
		public DDEAction()
		{
		}

		internal DDEAction(object rawData, Server server)
		{

		}


		public String ServiceName
		{
			set { _serviceName = value; }
			get { return _serviceName; }
		}


		public String Topic
		{
			set { _topic = value; }
			get { return _topic; }
		}


		public String Item
		{
			set { _item = value; }
			get { return _item; }
		}


		public uint Action
		{
			set { _action = value; }
			get { return _action; }
		}


		public String PathToProgram
		{
			set { _pathToProgram = value; }
			get { return _pathToProgram; }
		}


		public String Command
		{
			set { _command = value; }
			get { return _command; }
		}

	}
}
