/*
 * Holds one license record of six values (tag, type, current type, pool, application descriptor
 * and last access) as plain get/set properties. The struct attribute counts six members, matching
 * the fields tagged with offsets 0 to 5. Unlike UserInfo, the class carries no ProgId or class
 * interface attribute.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem {
	/// <summary>
	/// Summary description for ARUserLicense.
	/// </summary>
	[Guid("5b604ef0-70a7-47d2-b054-659231e861e4"), ARStructTypeInfo(Name="ARUserLicenseStruct", NumberOfMembers=6)]
	public class UserLicense 
	{

		[ARStructMemTypeInfo (Name="licenseTag", Offset=0)]
		uint _licenseTag;
		[ARStructMemTypeInfo (Name="licenseType", Offset=1)]
		uint _licenseType;
		[ARStructMemTypeInfo (Name="currentLicenseType", Offset=2)]
		uint _currentLicenseType;
		[ARStructMemTypeInfo (Name="licensePool", Offset=3)]
		uint _licensePool;
		[ARStructMemTypeInfo (Name="appLicenseDescriptor", Offset=4)]
		string _appLicenseDescriptor;
		/// <summary>
		/// Kept as a raw int with no conversion, while UserInfo holds its last access as a
		/// DateTime.
		/// </summary>
		[ARStructMemTypeInfo (Name="lastAccess", Offset=5)]
		int _lastAccess;

		public UserLicense()
		{
		}

		public uint LicenseTag 
		{
			get 
			{
				return _licenseTag ;
			}
			set 
			{ 
				_licenseTag = value ;
			}
		}

		public uint LicenseType
		{
			get 
			{
				return _licenseType ;
			}
			set 
			{ 
				_licenseType = value ;
			}
		}

		public uint CurrentLicenseType
		{
			get 
			{
				return _currentLicenseType ;
			}
			set 
			{ 
				_currentLicenseType = value ;
			}
		}

		public uint LicensePool
		{
			get 
			{
				return _licensePool ;
			}
			set 
			{ 
				_licensePool = value ;
			}
		}

		public string AppLicenseDescriptor
		{
			get 
			{
				return _appLicenseDescriptor;
			}
			set 
			{
				_appLicenseDescriptor = value;
			}
		}

		public int LastAccess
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
	}
}
