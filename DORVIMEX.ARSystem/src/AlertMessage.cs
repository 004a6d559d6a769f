/*
 * Read-only record of one AR System alert. It is built either by the public constructor or from a
 * decoded alert value array through the internal constructor or createInstance. Every constructor
 * chains through the private one, so EntryId starts as an empty string, and afterwards only
 * SetEntryId can change it. AlertReceiver drops alerts whose SourceType is FirstContactIndicator
 * and passes the rest to its onDataReceived handlers.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/**
	 * Alert message delivered by AR System alert 
	 * service via AlertReceiver.
	 */
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.AlertMessage")]
	[GuidAttribute("b9814cb1-a969-4844-bf9b-57534882cdce")]
    [ARStructTypeInfo(Name = "ARAlertMessageStruct", NumberOfMembers = 4)]
	public class AlertMessage
	{
		/**
		 * Source type for alert messages
		 */
		[GuidAttribute("68ce06f0-0284-4661-99b2-611f92081e57")]
		public enum AlertSourceType
		{
			GeneralPurpose = 1, 
			ARSystem = 2, 
			/// <summary>
			/// Alerts of this type are not raised to onDataReceived handlers by AlertReceiver.
			/// </summary>
			FirstContactIndicator = 3,
			AccessibilityCheck = 4,
			Flashboards = 5
		}

	    #region Members

	    private DateTime _timestamp;
		private uint _sourceType;
		private uint _priority;
		private string _alertText;
		private string _sourceTag;
		private string _serverName;
		private string _serverAddr;
		private string _formName;
		private string _objectId;
		private string _user;
		private string _entryId;

		#endregion

		#region Constructors

		private AlertMessage()
		{
			_entryId = "";
		}

		/**
		 * Constructs an alert message.
		 *
		 * @param user The user.
		 * @param alertText The alert text.
		 * @param priority Priority (0 - 100)
		 * @param sourceType Source of alert message.
		 * @param serverName Name of AR System server.
		 * @param formName Name of source form.
		 * @param objectId Instance Id of source form.
		 */
		public AlertMessage(string user, string alertText, uint priority, AlertSourceType sourceType, string serverName, string formName, string objectId) : this()
		{
			// This constructor leaves the timestamp at DateTime.MinValue, and the source tag and
			// server address null.
			_user = user;
			_alertText = alertText;
			_priority = priority;
			_sourceType = (uint) sourceType;
			_serverName = serverName;
			_formName = formName;
			_objectId = objectId;
		}

		/// <param name="rawData">ARValueStruct</param>
		internal AlertMessage(object[] rawData, Server server) : this()
		{
            // Fields come from raw slots 5 to 13 in order. Convert.ToUInt32 accepts any
            // convertible number here, but the direct (uint) casts below need a boxed uint.
            _timestamp = Util.GetDateTime(Convert.ToUInt32(Util.GetAt(rawData, new int[]{5})));
			_sourceType = (uint) Util.GetAt(rawData, new int[]{6});
			_priority = (uint) Util.GetAt(rawData, new int[]{7});
			_alertText = (string) Util.GetAt(rawData, new int[]{8});
			_sourceTag = (string) Util.GetAt(rawData, new int[]{9});
			_serverName = (string) Util.GetAt(rawData, new int[]{10});
			_serverAddr = (string) Util.GetAt(rawData, new int[]{11});
			_formName = (string) Util.GetAt(rawData, new int[]{12});
			_objectId = (string) Util.GetAt(rawData, new int[]{13});
			// The user is taken from the receiving server connection, not from the alert data.
			_user = server.User;
		}

		internal static AlertMessage createInstance(object[] rawData, Server server)
		{
			return new AlertMessage(rawData, server);
		}
		#endregion

		#region Getters

		public DateTime LastTime
		{
			get
			{
				return _timestamp;
			}
		}

		public AlertSourceType SourceType
		{
			get
			{
				// The cast does not validate, so a raw value outside 1 to 5 gives an unnamed enum
				// value.
				return (AlertSourceType) _sourceType;
			}
		}

		public uint Priority
		{
			get
			{
				return _priority;
			}
		}

		public string AlertText
		{
			get
			{
				return _alertText;
			}
		}

		public string SourceTag
		{
			get
			{
				return _sourceTag;
			}
		}

		public string ServerName
		{
			get
			{
				return _serverName;
			}
		}

		public string ServerAddress
		{
			get
			{
				return _serverAddr;
			}
		}

		public string FormName
		{
			get
			{
				return _formName;
			}
		}

		public string ObjectId
		{
			get
			{
				return _objectId;
			}
		}

		public string User
		{
			get
			{
				return _user;
			}
		}

		public string EntryId
		{
			get
			{
				return _entryId;
			}
		}

		/// <summary>
		/// Internal setter and the only way to change EntryId after construction.
		/// </summary>
		internal void SetEntryId(string entryId)
		{
			_entryId = entryId;
		}

		#endregion

		#region Utility & Misc.

		public override string ToString()
		{
					// Example: ARSystem, priority 10, server "srv", form "HD" and text "Updated"
					// give "ARSystem (10) (srv(HD)): Updated".
					return String.Format("{0} ({1}) ({2}({3})): {4}", this.SourceType, this.Priority, this.ServerName, this.FormName, this.AlertText);
		}

		#endregion
	}
}
