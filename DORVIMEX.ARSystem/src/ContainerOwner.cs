/*
 * Holds a container owner as a type code and a name, mirroring a two-member server structure whose
 * attributes place type at offset 0 and ownerName at offset 1.
 */
namespace DORVIMEX.ARSystem
{ 
	using System;
	using System.Runtime.InteropServices;

	[ClassInterface(ClassInterfaceType.AutoDual), ProgId("DORVIMEX.ARSystem.ContainerOwner"), Guid("9ce42a0e-4fe9-40bb-9a8d-efce66f87135"), ARStructTypeInfo(Name="ARContainerOwnerObj", NumberOfMembers=2)]
	public class ContainerOwner
	{
		[ARStructMemTypeInfo(Name="type", Offset=0)]
		private uint _type;
			
		[ARStructMemTypeInfo(Name="ownerName", Offset=1)]
		private string _ownerName;

		public ContainerOwner()
		{
		}

		public uint Type 
		{
			get {return _type;}
			set {_type = value;}
		}
			
		/// <summary>
		/// Exposed as Name but stored in the ownerName member at offset 1.
		/// </summary>
		public string Name 
		{
			get {return _ownerName;}
			set {_ownerName = value;}
		}
	}
}
