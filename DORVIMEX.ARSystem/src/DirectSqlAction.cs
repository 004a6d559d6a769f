/*
 * Holds a direct SQL action as two string properties, the target server and the command, tagged as
 * members 0 and 1 of a two-member struct; both setters store any value, including null.
 */
using System;
using System.Runtime.InteropServices;
namespace DORVIMEX.ARSystem
{
	[ClassInterface(ClassInterfaceType.AutoDual),
	ProgId("DORVIMEX.ARSystem.DirectSqlAction"),
	Guid("e9f50c82-2f37-4865-8d48-48cd74df2d73"),
	ARStructTypeInfo("ARSQLStruct", 2)]
	public class DirectSqlAction : Action
	{
		[ARStructMemTypeInfo("server", 0)]string _server;
		[ARStructMemTypeInfo("command", 1)]string _command;
		public DirectSqlAction()
		{
		}

		internal DirectSqlAction(object rawData, Server server)
		{

		}

		public String Server
		{
			set { _server = value; }
			get { return _server; }
		}


		public String Command
		{
			set { _command = value; }
			get { return _command; }
		}
	}
}
