namespace DORVIMEX.ARSystem
{
	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// The DORVIMEX.ARSystem.RealLimit class is a mapping of the C structure ARRealLimitStruct.
	/// It supports the FieldLimit parameter in the DORVIMEX.ARSystem.Field class.
	/// </summary>
	[Guid("fa3629f6-aec6-4dba-a249-9001bad13645")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.RealLimit")] 
	[ARStructTypeInfo(Name = "ARRealLimitStruct", NumberOfMembers = 3)]
	public class RealLimit : Limit
	{		
		#region Private Fields

		/// <summary>
		/// The range and precision follow the member order of ARRealLimitStruct: rangeLow,
		/// rangeHigh, then precision.
		/// </summary>
		[ARStructMemTypeInfo(Name = "rangeLow", Offset = 0)]
		private double _rangeLow;

		[ARStructMemTypeInfo(Name = "rangeHigh", Offset = 1)]
		private double _rangeHigh;

		[ARStructMemTypeInfo(Name = "precision", Offset = 2)]
		private int _precision;


		#endregion Private

		#region Public Interfaces

		public RealLimit()
		{  
		}

		#endregion Public

		#region Properties

		/// <summary>
		/// Low end of range
		/// </summary>
		public double RangeLow 	
		{ 
			// No check keeps RangeLow at or below RangeHigh. The values are passed on exactly as
			// set.
			get { return _rangeLow; }
			set{ _rangeLow = value; }
		}

		/// <summary>
		/// High end of range
		/// </summary>
		public double RangeHigh 
		{ 
			get { return _rangeHigh; }
			set{ _rangeHigh = value; }
		}


		/// <summary>
		/// Precision for values
		/// </summary>
		public int Precision 
		{ 
			// Precision is stored unchecked, so negative values are accepted as well.
			get { return _precision; }
			set{ _precision = value; }
		}
		

		#endregion Properties
	}
}
