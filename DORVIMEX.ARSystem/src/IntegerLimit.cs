using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Summary description for IntegerLimit.
	/// </summary>
	[Guid("4279e23e-4f02-4de3-bea1-f0398aa33a1a")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.IntegerLimit")]
	[ARStructTypeInfo(Name="ARIntegerLimitStruct", NumberOfMembers=2)]
	public class IntegerLimit : Limit
	{
		/// <summary>
		/// Both bounds are stored as given; nothing keeps RangeLow at or below RangeHigh.
		/// </summary>
		[ARStructMemTypeInfo(Name="rangeLow", Offset=0)]
		int _rangeLow;

		[ARStructMemTypeInfo(Name="rangeHigh", Offset=1)]
		int _rangeHigh;

		/// <summary>
		/// Both bounds start at zero.
		/// </summary>
		public IntegerLimit()
		{
		}

		/// <summary>
		/// An integer indicating the low value of the range, only valid
		/// if this instance is a range limit type.
		/// </summary>
		public int RangeLow {
			get {
				return _rangeLow;
			}
			set {
				_rangeLow = value;
			}
		}

		/// <summary>
		/// An integer indicating the high value of the range, only valid
		/// if this instance is a range limit type.
		/// </summary>
		public int RangeHigh {
			get {
				return _rangeHigh;
			}
			set {
				_rangeHigh = value;
			}
		}
	}

}
