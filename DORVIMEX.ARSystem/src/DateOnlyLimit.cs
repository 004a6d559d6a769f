/*
 * Holds a lower and upper date bound as two ints, tagged as members 0 and 1 of the two-member
 * struct the class attribute names; the setters do not check that the minimum stays below the
 * maximum.
 */
using System;
using System.Runtime.InteropServices;
namespace DORVIMEX.ARSystem
{
	[ClassInterface(ClassInterfaceType.AutoDual),
	 ProgId("DORVIMEX.ARSystem.DateOnlyLimit"),
	 Guid("f7e8a689-6c8d-41ea-84c6-e36ccd758c11"),
	 ARStructTypeInfo("ARDateOnlyLimitStruct", 2)
	]
	public class DateOnlyLimit : Limit
	{
		[ARStructMemTypeInfo("minDate", 0)]int _minDate;
		[ARStructMemTypeInfo("maxDate", 1)]int _maxDate;
		public DateOnlyLimit()
			: base()
		{
		}
		public int MinDate
		{
			get { return _minDate; }
			set { _minDate = value; }
		}
		public int MaxDate
		{
			get { return _maxDate; }
			set { _maxDate = value; }
		}
	}
}
