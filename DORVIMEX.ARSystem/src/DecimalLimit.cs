/*
 * Holds the bounds and precision of a decimal value. The low and high bounds are kept as strings
 * rather than numbers, and they are tagged with precision as members 0 to 2 of a three-member
 * struct. No setter validates its value.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	[ClassInterface(ClassInterfaceType.AutoDual),
	 ProgId("DORVIMEX.ARSystem.DecimalLimit"),
	 Guid("f3b3b506-61bf-4b1d-b1fc-4a0aa77fc678"),
	 ARStructTypeInfo("ARDecimalLimitStruct", 3),
	]

	public class DecimalLimit : Limit
	{
		[ARStructMemTypeInfo("rangeLow", 0)]string _rangeLow;
		[ARStructMemTypeInfo("rangeHigh", 1)]string _rangeHigh;
		[ARStructMemTypeInfo("precision", 2)]int _precision;

		public DecimalLimit()
			: base()
		{
		}
		public string RangeLow
		{
			set { _rangeLow = value; }
			get { return _rangeLow; }
		}
		public string RangeHigh
		{
			set { _rangeHigh = value; }
			get { return _rangeHigh; }
		}
		public int Precision
		{
			set { _precision = value; }
			get { return _precision; }
		}
	}
}
