using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	#region Role
	/// <summary>
	/// Role record mapped to ARRoleInfoStruct. Each field's Offset is its index in the raw
	/// three-element array.
	/// </summary>
	[Guid("dbf002c5-eb9f-4fa3-a71e-1252ff0c16af"), ClassInterface(ClassInterfaceType.AutoDual), ProgId("DORVIMEX.ARSystem.RoleInfo")]
	[ARStructTypeInfo(Name = "ARRoleInfoStruct", NumberOfMembers = 3)]
	public class RoleInfo
	{
		/// <summary>
		/// Offset values must stay 0 to 2, in line with NumberOfMembers = 3.
		/// </summary>
		[ARStructMemTypeInfo(Name = "roleId", Offset = 0)]
		int _roleId;

		[ARStructMemTypeInfo(Name= "roleName", Offset=1)]
		string _roleName;
		[ARStructMemTypeInfo(Name = "roleType", Offset = 2)]
		int _roleType;

		/// <summary>
		/// Default constructor for Role
		/// </summary>
		public RoleInfo()
		{
		}

		/// <summary>
		/// Read/write identifier for the role
		/// </summary>
		public int Id
		{
			get { return _roleId; }
			set { _roleId = value; }
		}

		/// <summary>
		/// Read/write role name
		/// </summary>
		public string Name
		{
			get { return _roleName; }
			set { _roleName = value; }
		}

		/// <summary>
		/// Read/write role type
		/// </summary>
		public int RoleType
		{
			get { return _roleType; }
			set { _roleType = value; }
		}
	}
	#endregion
}
