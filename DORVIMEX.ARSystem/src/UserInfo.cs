/*
 * Holds one connected user's name, licenses, connect and last-access times, default notify value
 * and e-mail text. The internal constructor, reached through createInstance, fills every field by
 * position 0 to 5 from a raw object array, matching the offsets on the fields. The public
 * constructor leaves all fields at their defaults. UserName and Name read and write the same
 * field.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Summary description for ARUserInfo.
	/// </summary>
	[Guid("d4f2e0e4-f05f-461f-b0be-3d5b80f324f5"), ClassInterface(ClassInterfaceType.AutoDual), ProgId ("DORVIMEX.ARSystem.UserInfo")]
	[ARStructTypeInfo(Name="ARUserInfoStruct", NumberOfMembers=6)]
	public class UserInfo
	{
		[ARStructMemTypeInfo (Name="userName", Offset=0)]
		string _userName;
		[ARStructMemTypeInfo (Name="licenseInfo", Offset=1)]
		ArrayList _licenseInfo;
		[ARStructMemTypeInfo (Name="connectTime", Offset=2)]
		DateTime _connectTime;
		[ARStructMemTypeInfo (Name="lastAccess", Offset=3)]
		DateTime _lastAccess;
		[ARStructMemTypeInfo (Name="defaultNotifyMech", Offset=4)]
		uint _defaultNotifyMech;
		[ARStructMemTypeInfo (Name="emailAddr", Offset=5)]
		string _emailAddr;

		public UserInfo()
		{
		}

		internal UserInfo(object[] rawData, Server server)
		{
			// Each Util.GetAt call passes a one-element index path holding the position to read.
			Name = (string) (Util.GetAt(rawData, new int[] {0}));
			// Element 1 is cast to object[] and turned by ARTypeMgr into a list of UserLicense
			// objects, with the server passed along.
			UserLicenses = ARTypeMgr.Instance.ArrayListFromVariant(typeof(UserLicense), 
			   (object[])Util.GetAt(rawData, new int[] {1}), server);
			// Convert.ToUInt32 throws for negative or too-large numbers and for text that is not a
			// number. It turns a null element into 0 before Util.GetDateTime converts it.
			ConnectionTime = Util.GetDateTime(Convert.ToUInt32(Util.GetAt(rawData, new int[] {2})));
			LastAccessTime = Util.GetDateTime(Convert.ToUInt32(Util.GetAt(rawData, new int[] {3})));
			DefaultNotifyMechanism = Convert.ToUInt32(Util.GetAt(rawData, new int[] {4}));
			EmailAddress = (string)Util.GetAt(rawData, new int[] {5});
		}

		internal static UserInfo createInstance(object[] rawData, Server server)
		{
			return new UserInfo(rawData, server);
		}

		public string UserName
		{
			get 
			{
				return Name ;
			}
			set 
			{ 
				Name = value ;
			}
		}

		public string Name
		{
			get 
			{
				return _userName ;
			}
			set 
			{ 
				_userName = value ;
			}
		}

		public ArrayList UserLicenses
		{
			get 
			{
				return _licenseInfo ;
			}
			set 
			{ 
				_licenseInfo = value ;
			}
		}

		public DateTime ConnectionTime
		{
			get 
			{
				return _connectTime ;
			}
			set 
			{ 
				_connectTime = value ;
			}
		}

		public DateTime LastAccessTime
		{
			get 
			{
				return _lastAccess ;
			}
			set 
			{ 
				_lastAccess = value ;
			}
		}

		public uint DefaultNotifyMechanism
		{
			get 
			{
				return _defaultNotifyMech ;
			}
			set 
			{ 
				_defaultNotifyMech = value ;
			}
		}
		public string EmailAddress
		{
			get 
			{
				return _emailAddr ;
			}
			set 
			{ 
				_emailAddr = value;
			}
		}
	}
}
