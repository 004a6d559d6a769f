using System;
using System.Collections;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Session is a collection of Servers.  Generally a default session object is kept in the 
	/// assembly.  All Servers have a collection of their definitions.  Sessions implement the 
	/// conncetion management for remote servers that may not otherwise be independent.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.Guid("1d703c62-83e3-4724-a487-298094cb333b")]
	[System.Runtime.InteropServices.ProgId("DORVIMEX.ARSystem.Session")]
	public class Session
	{
		#region Data Members

		/// <summary>
		/// Key into m_servers in the "name" or "name:port" form built by MakeServerName, not a bare
		/// server name.
		/// </summary>
		private string _primaryServerName;
		private string _secondaryServerName;
		private string _userName;
		private string _password;

		// Memory related to current opening of a flashboard, run process action on server, active link guide, active link macro ,...
		private Server.ObjectType	_currentObjectType;
		private string				_currentLocalForm;
		private string				_currentRemoteForm;
		private int					_currentActionIndex;	
		private Hashtable			_currentOpenWindowSampleServerForms;	
		private uint				_currentFieldId;

        // Currently we have no mechanism to store connections to other servers.
        // For now we just have a primary user.
        // It is assumed this session is the default for a plugin and consistent
        // throughout.  If otherwise it will be necessary to track multiple primary
        // user names/passwords...

		Hashtable m_servers;

		#endregion 



		#region Static Members
	
		/// <summary>
		/// Created lazily and without locking, so concurrent first access can construct two
		/// sessions.
		/// </summary>
		private static Session _defaultSession;

		/// <summary>
		/// Returns the assembly's default Session of AR Servers.
		/// </summary>
		/// <returns>Default AR Server Session</returns>
		public static Session DefaultSession		
		{
			get 
			{
				if (_defaultSession == null) 
				{
					_defaultSession = new Session ();
				}
				return _defaultSession;
			}
		}


		#endregion



		#region Constructors

		/// <summary>
		/// Initializes a new instance of Session.
		/// </summary>
		public Session()
		{
			this.m_servers = new Hashtable();

			// every newly constructed session is the default if there is none			
			if (_defaultSession == null)
			{
				// A session built directly is also taken as the default when none exists yet.
				_defaultSession = this; 
			}
		}
		#endregion



		#region Methods

		/// <summary>
		/// Port 0 means the default port and adds no suffix, e.g. ("host", 0) gives "host" and
		/// ("host", 2020) gives "host:2020".
		/// </summary>
		internal static string MakeServerName( string serverName, int tcpPort )
		{
			return string.Format( "{0}{1}{2}", serverName, (tcpPort==0 ? "" : ":"), (tcpPort==0 ? "" : tcpPort.ToString()));
		}	

		/// <summary>
		/// Connects to an AR Server to use in perfroming API commands, caches login information for the life of the Server object.
		/// </summary>
		/// <param name="serverName">AR Server name to connect to.</param>
		/// <param name="tcpPort">The TCPPort to use for API transport, or 0 to use default.</param>
		/// <param name="authString">The Authentication string to use, or an empty string if there is none.</param>
		/// <param name="user">AR User name under which operations will be performed.</param>
		/// <param name="password">AR Password to validate user.</param>
		/// <param name="ensureAdmin">If true, the login info will be test to an Admin level and an exception is thrown if not.</param>
		/// <param name="lockToadminQueue">If true, all connections to the server will use the Admin queue AR provides.  Use this
		/// 							   to perform AR server operations that cannot be performed via mid-tier.</param>
		/// <returns></returns>
		public Server ConnectToServer(string serverName, Int32 tcpPort, string authString, string user, string password, bool ensureAdmin, bool lockToadminQueue)
		{
		
			string instancekey = MakeServerName( serverName, tcpPort );

			// we will not lock in a previously connected server my user name 
			// use disconnect before doing this	
			if (!m_servers.Contains(instancekey)) 
			{
				Server server = new Server();
				server.Login(serverName, user, password, authString);


				if (tcpPort != 0)
				{
					server.SetServerPort(tcpPort, 0);
				}

				if (lockToadminQueue)
				{
					server.LockToAdminPort();
				}

				Boolean isAdmin;
				Boolean isSubadmin;
				Boolean isCustomizer;
				server.VerifyUser(out isAdmin, out isSubadmin, out isCustomizer);
				
				// The check runs after login, so a rejected non-admin server is logged out again
				// and not added to the session.
				if (ensureAdmin && !isAdmin)
				{
					server.Logout();
					throw(new System.Exception("Not an administrator. Excepted Administrator user account."));
				}

				AddServer(server);				
			}

			return (Server) m_servers[instancekey];
		}

		internal void AddServer(Server server)
		{
			// The key uses server.ServerPort, so it matches the key ConnectToServer looks up only
			// if SetServerPort set that port.
			string instancekey = MakeServerName( server.ServerName, server.ServerPort );

			// copy down information			
			if (this.m_servers.Count == 0)
			{
				//the first one becomes primary
				_primaryServerName = instancekey;
				_userName = server.User;
				_password = server.Password;				
			}

			this.m_servers[instancekey] = server;
			server.Session = this;						
		}

		internal void RemoveServer(Server server)
		{
			// Logout runs before the entry is removed, so a throwing logout leaves the server in
			// the session.
			server.Logout();

			string instancekey = MakeServerName( server.ServerName, server.ServerPort );
			m_servers.Remove(instancekey);		
			
			if (instancekey.Equals(this._primaryServerName))
			{
				// A server still connected becomes the primary, as the first one does in AddServer;
				// with none left the next server added does.
				this._primaryServerName = null;	// may be a new one later!
				foreach (Server remaining in m_servers.Values)
				{
					_primaryServerName = MakeServerName( remaining.ServerName, remaining.ServerPort );
					_userName = remaining.User;
					_password = remaining.Password;
					break;
				}
			}
		}


		/// <summary>
		/// Disconnects a connecte deserver from a Session.
		/// </summary>
		/// <param name="serverName">AR Server name to disconnect from.</param>
		/// <param name="tcpPort">TCPPort connection to destroyu, or 0 to use default.</param>
		public void DisconnectFromServer(string serverName, Int32 tcpPort)
		{
			string instancekey = MakeServerName( serverName, tcpPort );

            if (!m_servers.Contains(instancekey))			
            {
                return;
            }

			RemoveServer((Server)m_servers[instancekey]);			
		}


		/// <summary>
		/// Returns the number of connected ARServers within the Session object.
		/// </summary>
		/// <returns>Number of connected servers</returns>
		public int ServerCount()
		{
			return this.m_servers.Count;
		}


		/// <summary>
		/// Returns an enumerator of the currently connected Servers.
		/// </summary>
		/// <returns>Hashtable of servers</returns>
		public System.Collections.Hashtable GetServers()
		{
			return m_servers;
		}


		public Server GetServer(string serverName, Int32 tcpPort, string authString, string user, string password, bool ensureAdmin, bool lockToadminQueue)
		{
			// Not valid to pass blank AR Server name from inside a workflow object,
			// this means use the primary server as decided at runtime.
			if ((serverName == null) || serverName.Equals("@") || serverName.Equals("*"))
			{
				return (Server) m_servers[this._primaryServerName];
			}

			string instancekey = MakeServerName( serverName, tcpPort );

			if (!m_servers.Contains(instancekey))
			{
				// ConnectToServer may throw, for example on a failed login or a non-admin user
				// when ensureAdmin is set.
				ConnectToServer(serverName, tcpPort, authString, user, password, ensureAdmin, lockToadminQueue);				
			}			

			return (Server) m_servers[instancekey];
		}

		/// <summary>
		/// This will check the list of connected AR Servers for a connected instance, or connect to it if none is present.
		/// </summary>
		/// <param name="serverName">AR Server name to connect to.</param>
		/// <param name="tcpPort">The TCPPort to use for API transport, or 0 to use default.</param>
		/// <param name="authString">The Authentication string to use, or an empty string if there is none.</param>
		/// <param name="ensureAdmin">If true, the login info will be test to an Admin level and an exception is thrown if not.</param>
		/// <param name="lockToadminQueue">If true, all connections to the server will use the Admin queue AR provides.  Use this
		/// 							   to perform AR server operations that cannot be performed via mid-tier.</param>
		/// <returns>ARServer instance</returns>
		public Server GetServer(string serverName, Int32 tcpPort, string authString, bool ensureAdmin, bool lockToadminQueue)
		{
			// Connections to other servers reuse the primary user and password the session keeps,
			// so they need no primary connected; before any login the server refuses them.
			return GetServer(serverName, tcpPort, authString, _userName, _password, ensureAdmin, lockToadminQueue);
		}

		/// <summary>
		/// This will check the list of connected AR Servers for a connected instance, or connect to it if none is present.
		/// </summary>
		/// <param name="serverName">AR Server name to connect to.</param>
		/// <param name="tcpPort">The TCPPort to use for API transport, or 0 to use default.</param>
		/// <param name="authString">The Authentication string to use, or an empty string if there is none.</param>
		/// <returns>ARServer instance</returns>
		public Server GetServer(string serverName, Int32 tcpPort, string authString)
		{
			return GetServer(serverName, tcpPort, authString, false, false);
		}

		/// <summary>
		/// This will check the list of connected AR Servers for a connected instance, or connect to it if none is present.
		/// </summary>
		/// <param name="serverName">AR Server name to connect to.</param>
		/// <param name="tcpPort">The TCPPort to use for API transport, or 0 to use default.</param>
		/// <returns>ARServer instance</returns>
		public Server GetServer(string serverName, Int32 tcpPort)
		{
			return GetServer(serverName, tcpPort, "", false, false);
		}

		/// <summary>
		/// This will check the list of connected AR Servers for a connected instance, or connect to it if none is present.
		/// </summary>
		/// <param name="serverName">AR Server name to connect to.</param>
		/// <returns>ARServer instance</returns>
		public Server GetServer(string serverName)
		{
			return GetServer(serverName, 0);
		}
		
		#endregion



		#region Properties
		internal Server.ObjectType CurrentObjectType
		{
			get { return _currentObjectType; }
			set { _currentObjectType = value; }
		}

		internal string CurrentLocalForm
		{
			get { return _currentLocalForm; }
			set { _currentLocalForm = value; }
		}

		internal string CurrentRemoteForm
		{
			get 
			{ 
				// if remote form is not explicitly set, assume local form
				if (_currentRemoteForm != null)
				{
					return _currentRemoteForm;
				}
				else
				{
					return CurrentLocalForm;
				}
			}

			set { _currentRemoteForm = value; }
		}

			internal Hashtable CurrentOpenWindowSampleServerForms
		{
			get { return _currentOpenWindowSampleServerForms; }
			set { _currentOpenWindowSampleServerForms = value; }
		}



		internal int CurrentActionIndex
		{
			get { return _currentActionIndex; }
			set { _currentActionIndex = value; }
		}

		internal uint CurrentFieldId
		{
			get { return _currentFieldId; }
			set { _currentFieldId = value; }
		}




			internal string PrimaryServerName
			{
				get { return _primaryServerName; }
			    set { _primaryServerName = value; }
			}

			internal string SecondaryServerName
			{
				get { return _secondaryServerName; }
			    set { _secondaryServerName = value; }
			}

		#endregion
	}
}
