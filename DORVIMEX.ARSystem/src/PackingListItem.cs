namespace DORVIMEX.ARSystem
{
	using System;
	using System.Runtime.InteropServices; 

	#region PackingListItem

	/// <summary>
	/// The ProgId leaves out the DORVIMEX prefix that the other classes in this library use.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]	
	[ProgId("ARSystem.PackingListItem")]
	[Guid("595479ee-0614-452b-91f2-842d5d671774")]
	public class PackingListItem
	{
		#region PackingListItem
		/// <summary>Initializes a new instance of the <b>ARSystem.PackingListItem</b>.</summary>
		public PackingListItem(ObjectType objectType, string name) 
		{
			objectType_ = objectType;
			name_ = name;
		}
		#endregion

		#region Type
		/// <summary>Gets or sets the packing list item object type.</summary>
		/// <value>The packing list item object type.</value> 
		public ObjectType Type 
		{
			get { return this.objectType_; }	
			set { this.objectType_= value; }
		}
		#endregion
		
		#region Name
		/// <summary>Gets or sets the packing list item name.</summary>
		/// <value>The packing list item name.</value> 
		public string Name 
		{
			get { return this.name_; }	
			set { this.name_= value; }
		}
		#endregion	
				
		#region ToString
		/// <summary>Returns a <see cref="System.String">System.String</see> representation of the <see cref="DORVIMEX.ARSystem.PackingListItem">DORVIMEX.ARSystem.PackingListItem</see>.</summary>
		/// <returns><see cref="System.String">System.String</see> representation of the <see cref="DORVIMEX.ARSystem.PackingListItem">DORVIMEX.ARSystem.PackingListItem</see>.</returns>
		public override string ToString()
		{
			// For example, a Filter named "X" is shown as "Filter: X".
			return String.Format("{0}: {1}", this.Type.ToString(), this.Name);
		}
		#endregion

		#region Equals
		/// <summary>Override of <see cref="System.Object.Equals">System.Object.Equals</see> to test for value equals.</summary>
		/// <returns><b>true</b> or <b>false</b> indicating whether objects are equal by value.</returns>
		public override bool Equals(object obj)
		{		
			PackingListItem rhs = obj as PackingListItem;
			if (rhs == null)
				return false;

			// Equality needs both the type and the name to match, and the name comparison is
			// case-sensitive. A null Name throws here.
			return (this.Type.Equals(rhs.Type) && this.Name.Equals(rhs.Name));
		}
		#endregion
		
		#region GetHashCode
		/// <summary>Override of <see cref="System.Object.GetHashCode ">System.Object.GetHashCode</see> for use in map/hashtable collection types.</summary>
		/// <returns><see cref="System.Int32">System.Int32</see> hashcode.</returns>
		public override int GetHashCode()
		{
			// The hash combines the enum value and the name hash, which is consistent with Equals.
			// A null Name throws.
			return ((int) this.Type) + this.Name.GetHashCode();
		}
		#endregion
			
		#region ObjectType

		/// <summary>Specifies the type of object within the packing list item.</summary> 
		[Guid("044021bd-b0c8-4bfb-a851-391b65d6eaaf")]
		public enum ObjectType
		{
			/// <summary>
			/// Each value is the numeric object type the server uses, so the members must keep
			/// these exact numbers. The 0x80xx range covers container-based objects, and Unknown is
			/// -1.
			/// </summary>
			Schema = 2, 
			ActiveLink = 5, 
			Filter = 3, 
			Escalation = 4, 
			Menu = 7, 
			Container = 6, 
			PackingList = 0x8011, 
			Application = 0x8010,
			ActLinkGuide = 0x800F,
			FilterGuide = 0x8019, 
			WebService = 0x8021, 
			GroupData = 0x8012, 
			DistributedMapping = 0x8013, 
			DistributedPool = 0x8018,
			Unknown = -1			
		}
		#endregion
		
		private ObjectType objectType_;
		private string name_;
		
	}
	#endregion PackingListItem
}
