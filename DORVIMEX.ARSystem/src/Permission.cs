namespace DORVIMEX.ARSystem
{
	using System;
	using System.Runtime.InteropServices;

	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("b7276644-b2bd-4bfe-bb34-26f87c6583bb")]
	[ProgId("DORVIMEX.ARSystem.Permission")] 
	[ARStructTypeInfo(Name = "ARPermissionStruct", NumberOfMembers = 2)]
	/// <summary>
	/// The DORVIMEX.ARSystem.Permission class is a mapping of the C structure ARPermissionStruct.
	/// The class is used to specify permission attributes in DORVIMEX.ARSystem.Field 
	/// parameters.
	/// </summary>
	public class Permission
	{		
		#region Private Fields

		/// <summary>
		/// The groupId sits at offset 0 and the permission level at offset 1 of ARPermissionStruct.
		/// </summary>
		[ARStructMemTypeInfo(Name = "groupId", Offset = 0)]
		private uint _groupId;

		[ARStructMemTypeInfo(Name = "permission", Offset = 1)]
		private uint _level;

		#endregion Private

		#region Public Interfaces

		public Permission()
		{  
		}

		#endregion Public
		
		#region Properties

		/// <summary>
		/// unique ID of the group assigned to the permission
		/// </summary>
		public uint GroupId 
		{
			get { return _groupId;}
			set { _groupId = value; }
		}

		/// <summary>
		/// Allowable values are:
		///		1 = ARSTRUCT_PERM_VIEW
		///		2 = ARSTRUCT _PERM_CHANGE
		///		4 = ARSTRUCT _PERM_HIDDEN
		///		8 = ARSTRUCT _PERM_NONE
		///		16 =ARSTRUCT_PERM_VIEW_NOTIFY,
		///		32 =ARSTRUCT_PERM_CHANGE_NOTIFY,
		///		64 =ARSTRUCT_PERM_HIDDEN_NOTIFY,
		///		128 =ARSTRUCT_PERM_NONE_NOTIFY
		/// </summary>
		public uint PermissionLevel 
		{
			// The listed values are single bits, but the setter takes any uint without checking
			// it.
			get { return _level;}
			set {_level = value;}
		}

		#endregion Properties
	}
}
