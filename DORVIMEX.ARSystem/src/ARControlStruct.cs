/*
 * Holds the login fields of an API call as struct members 0 to 4. ARTypeMgr has no builder method
 * to call for this class, so it fills and reads these fields by their offsets.
 */
using System;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// The login that goes with every API call: who, how and to which server.
	/// </summary>
	[ARStructTypeInfo(Name = "ARControlStruct", NumberOfMembers = 5)]
	internal class ARControlStruct
	{
		[ARStructMemTypeInfo(Name = "user", Offset = 0)]
		private string _user;
		[ARStructMemTypeInfo(Name = "password", Offset = 1)]
		private string _password;
		[ARStructMemTypeInfo(Name = "authString", Offset = 2)]
		private string _authString;
		[ARStructMemTypeInfo(Name = "locale", Offset = 3)]
		private string _locale;
		[ARStructMemTypeInfo(Name = "server", Offset = 4)]
		private string _server;

		public ARControlStruct()
		{
		}

		/// <summary>
		/// The locale is not taken here and stays null, so toVariant writes null at position 3.
		/// </summary>
		public ARControlStruct(string user, string password, string authString, string server)
		{
			_user = user;
			_password = password;
			_authString = authString;
			_server = server;
		}

		public string User
		{
			get { return _user; }
		}

		public string Password
		{
			get { return _password; }
		}

		public string Server
		{
			get { return _server; }
		}
	}
}
