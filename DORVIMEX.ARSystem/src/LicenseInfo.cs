using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Information about a server license.
	/// </summary>
	[Guid("4241d6e5-f250-44ca-b4c7-abc444a56e2e")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.LicenseInfo")]
	[ARStructTypeInfo(Name="ARLicenseInfoStruct", NumberOfMembers=10)]
	public class LicenseInfo
	{
		/// <summary>
		/// Offsets 0 to 9 cover the ten members declared for ARLicenseInfoStruct.
		/// </summary>
		[ARStructMemTypeInfo(Name="licKey", Offset=0)]
		string _licKey;

		[ARStructMemTypeInfo(Name="licType", Offset=1)]
		string _licType;

		[ARStructMemTypeInfo(Name="licSubtype", Offset=2)]
		string _licSubtype;

		/// <summary>
		/// Dates left unset keep DateTime.MinValue.
		/// </summary>
		[ARStructMemTypeInfo(Name="issuedDate", Offset=3)]
		DateTime _issuedDate;

		[ARStructMemTypeInfo(Name="expireDate", Offset=4)]
		DateTime _expireDate;

		[ARStructMemTypeInfo(Name="siteName", Offset=5)]
		string _siteName;

		[ARStructMemTypeInfo(Name="hostId", Offset=6)]
		string _hostId;

		[ARStructMemTypeInfo(Name="numLicenses", Offset=7)]
		int _numLicenses;

		[ARStructMemTypeInfo(Name="tokenList", Offset=8)]
		string _tokenList;

		[ARStructMemTypeInfo(Name="comment", Offset=9)]
		string _comment;

		/// <summary>
		/// The demo flag has no struct attribute, so it is not part of ARLicenseInfoStruct; it
		/// changes only through SetIsDemo.
		/// </summary>
		bool _isDemo;

		public LicenseInfo()
		{}

		/// <summary>
		/// Key for this license.
		/// </summary>
		public string Key {
			get {
				return _licKey;
			}
			set {
				_licKey = value;
			}
		}

		/// <summary>
		/// Type for this license - e.g. "Concurrent".
		/// </summary>
		public string LicenseType {
			get {
				return _licType;
			}
			set {
				_licType = value;
			}
		}

		/// <summary>
		/// Subtype for this license - e.g. "License" or "Access".
		/// </summary>
		public string SubType {
			get {
				return _licSubtype;
			}
			set {
				_licSubtype = value;
			}
		}

		/// <summary>
		/// Date this license was issued.
		/// </summary>
		public DateTime IssueDate {
			get {
				return _issuedDate;
			}
			set {
				_issuedDate = value;
			}
		}

		/// <summary>
		/// Date this license expires.
		/// </summary>
		public DateTime ExpireDate {
			get {
				return _expireDate;
			}
			set {
				_expireDate = value;
			}
		}

		/// <summary>
		/// Site for which this license is valid.
		/// </summary>
		public string SiteName {
			get {
				return _siteName;
			}
			set {
				_siteName = value;
			}
		}
		/// <summary>
		/// The host identifier for this license.
		/// </summary>
		public string HostId {
			get {
				return _hostId;
			}
			set {
				_hostId = value;
			}
		}

		/// <summary>
		/// The total number of licenses.
		/// </summary>
		public int NumberOfLicenses {
			get {
				return _numLicenses;
			}
			set {
				_numLicenses = value;
			}
		}

		/// <summary>
		/// Alldocumented tokens
		/// </summary>
		public string TokenList {
			get {
				return _tokenList;
			}
			set {
				_tokenList = value;
			}
		}

		/// <summary>
		/// Only seen values like "None", set to value of 'idStr' from the ARLicense structure when using GetListLicense.
		/// </summary>
		public string Comment {
			get {
				return _comment;
			}
			set {
				_comment = value;
			}
		}

		/// <summary>
		/// True if this license is associated to a demo key.
		/// </summary>
		public bool IsDemo {
			get {
				return _isDemo;
			}
		}

		/// <summary>
		/// Internal, so outside and COM callers can only read IsDemo.
		/// </summary>
		internal void SetIsDemo(bool val) {
			_isDemo = val;
		}
	}
}
