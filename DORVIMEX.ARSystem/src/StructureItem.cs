/*
 * Holds a type code, a name and a list of selected elements as plain properties, and the struct
 * attribute tags the three fields with offsets 0 to 2.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem {
	/// <summary>
	/// Summary description for ARStructItem.
	/// </summary>
	[Guid("B5B8820A-386B-4ea5-B93F-2560D3E19A43"), ClassInterface(ClassInterfaceType.AutoDual)]
	[ARStructTypeInfo(Name="ARStructItem", NumberOfMembers=3)]
	public class StructureItem
	{

		[ARStructMemTypeInfo (Name="type", Offset=0)]
		int _type;
		[ARStructMemTypeInfo (Name="name", Offset=1)]
		string _name;
		[ARStructMemTypeInfo (Name="selectedElements", Offset=2)]
		ArrayList _selectedElements = new ArrayList ();

		public StructureItem()
		{
		}

		/// <summary>
		/// The Server.ObjectType overloads store the enum as its int value, so both constructor
		/// families fill the fields the same way.
		/// </summary>
		public StructureItem (Server.ObjectType type, string name) : this (type, name, null)
		{	
		}
		public StructureItem (Server.ObjectType type, string name, ArrayList selectedElements)
		{
			_type = (int) type;
			_name = name;
			_selectedElements = selectedElements;
		}
		public StructureItem (int type, string name) : this (type, name, null)
		{	
		}
		public StructureItem (int type, string name, ArrayList selectedElements)
		{
			_type = type;
			_name = name;
			_selectedElements = selectedElements;
		}

		public int Type 
		{
			get { return _type ; }
			set { _type = value; }
		}
		public string Name 
		{
			get { return _name ; }
			set { _name = value; }
		}
		public ArrayList SelectedElements  
		{
			get { return _selectedElements ; }
			set { _selectedElements = value; }
		}
	}
}
