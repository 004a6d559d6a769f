using System;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Names the AR API structure a class mirrors and how many members it has. For a
	/// dictionary-shaped structure MembersTypeString gives "keyType|valueType".
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class ARStructTypeInfoAttribute : Attribute
	{
		private string _name;
		private uint _numberOfMembers;
		private string _membersTypeString;

		public ARStructTypeInfoAttribute()
		{
		}

		public ARStructTypeInfoAttribute(string name, uint numberOfMembers)
		{
			_name = name;
			_numberOfMembers = numberOfMembers;
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public uint NumberOfMembers
		{
			get { return _numberOfMembers; }
			set { _numberOfMembers = value; }
		}

		public string MembersTypeString
		{
			get { return _membersTypeString; }
			set { _membersTypeString = value; }
		}
	}

	/// <summary>
	/// Marks a field as the member at position Offset of the AR API structure its class mirrors;
	/// ARTypeMgr fills and reads the field at that position of the raw array.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class ARStructMemTypeInfoAttribute : Attribute
	{
		private string _name;
		private uint _offset;
		private bool _isList;
		private string _memberType;

		public ARStructMemTypeInfoAttribute()
		{
		}

		public ARStructMemTypeInfoAttribute(string name, uint offset)
		{
			_name = name;
			_offset = offset;
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public uint Offset
		{
			get { return _offset; }
			set { _offset = value; }
		}

		/// <summary>
		/// The member is a list whose elements are of MemberType.
		/// </summary>
		public bool IsList
		{
			get { return _isList; }
			set { _isList = value; }
		}

		public string MemberType
		{
			get { return _memberType; }
			set { _memberType = value; }
		}
	}
}
