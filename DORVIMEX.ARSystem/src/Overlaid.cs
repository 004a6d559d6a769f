/*
 * Holds one overlaid-object record as four settable values: a name, an unsigned id, an unsigned
 * type and a form name. Each field carries an ARStructMemTypeInfo name and an offset from 0 to 3,
 * matching the four members declared on the class. The class has no logic beyond its accessors.
 */
namespace DORVIMEX.ARSystem
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Maps to C structure AROverlaidStruct.
	/// </summary>
	[Guid("786dfac2-144b-45d1-8993-9a470b1ab113")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.Overlaid")] 
	[ARStructTypeInfo(Name = "AROverlaidStruct", NumberOfMembers = 4)]
	public class Overlaid
	{		
		#region Private Fields

		[ARStructMemTypeInfo(Name = "overlaidObjName", Offset = 0)]
		private string _objName;

		[ARStructMemTypeInfo(Name = "overlaidObjId", Offset = 1)]
		private uint _objId;

		[ARStructMemTypeInfo(Name = "overlaidObjType", Offset = 2)]
		private uint _objType;

		[ARStructMemTypeInfo(Name = "overlaidObjFormName", Offset = 3)]
		private string _formName;

		#endregion // Private

		#region Public Interfaces

		/// <summary>
		/// Leaves both names null and Id and Type at zero until they are set.
		/// </summary>
		public Overlaid()
		{
		}

		#endregion // Public

		#region Properties

		public string Name 
		{
			get { return _objName;}
			// Returns early on an equal value. For strings, == compares contents, so setting an
			// equal but distinct string keeps the existing reference.
			set { if (_objName == value) return; _objName = value; }
		}

		public uint Id 
		{
			get { return  _objId;}
			// A new instance starts at 0, so setting 0 returns at the check with no change.
			set { if (_objId == value) return; _objId = value; }
		}

		public uint Type 
		{
			get { return _objType;}
			set { if (_objType == value) return; _objType = value; }
		}

		public string FormName 
		{
			get { return _formName;}
			set { if (_formName == value) return; _formName = value; }
		}

		#endregion // Properties
	}
}
