/*
 * Holds an integer x and y pair that maps to a two-member server coordinate structure, with x at
 * offset 0 and y at offset 1.
 */
namespace DORVIMEX.ARSystem
{
	using System;
	using System.Runtime.InteropServices;
	
	[ClassInterface(ClassInterfaceType.AutoDual), ProgId("DORVIMEX.ARSystem.Coordinate"), Guid("b362cefe-87e2-4af2-b43f-76b037b14dce"), ARStructTypeInfo(Name="ARCoordStruct", NumberOfMembers=2)]
	public class Coordinate
	{
		/// <summary>
		/// Both values stay 0 when this constructor is used.
		/// </summary>
		public Coordinate()
		{
		}

		public Coordinate(int x, int y)
		{
			_x = x;
			_y = y;
		}

		#region fields
		
		[ARStructMemTypeInfo(Name="x", Offset=0)]
		private int _x;
		[ARStructMemTypeInfo(Name="y", Offset=1)]
		private int _y;              
		#endregion

		#region properties

		public int X 
		{
			get {return _x;}
			set {_x = value;}
		}
			
		public int Y 
		{
			get {return _y;}
			set {_y = value;}
		}
		#endregion
	}
}
