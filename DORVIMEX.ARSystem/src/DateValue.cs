/*
 * Stores a calendar date as separate year, month and day, where a negative year means BC. Only the
 * three-int constructor checks ranges. The Julian-day constructor and the JulianDate getter create
 * a new Server each time to do the conversion, and neither runs that check.
 */
using System;
namespace DORVIMEX.ARSystem
{
	public class DateValue
	{
		int year;
		int month;
		int day;
		public DateValue(int year, int month, int day)
		{
			// Year 0 is rejected and the lowest year accepted is -4713. Day is only checked
			// against 31, so 2023-02-31 is accepted.
			if (year < -4713 || year == 0 || year > 9999 ||
				month <= 0 || month > 12 || day <= 0 || day > 31)
			{
				throw new ARException(String.Format(
					"DateValue value must values in this range [Year (-4713 to 9999), Month (1-12), Day (1-31)] but specified: ({0},{1},{2}))",
					year, month, day));
			}

			this.year = year;
			this.month = month;
			this.day = day;

		}

		public DateValue(int julianDate)
		{
			new Server().JulianDateToDate(julianDate, out year, out month, out day);
		}
		/// <summary>
		/// DateTime years run from 1 to 9999, so this path always passes the range check.
		/// </summary>
		public DateValue(DateTime val)
			: this(val.Year, val.Month, val.Day)
		{
		}
		/// <summary>
		/// Prints the unsigned year and unpadded parts, then marks negative years: year -44, month
		/// 3, day 15 gives "44-3-15 BC".
		/// </summary>
		public override string ToString()
		{
			return String.Format("{0}-{1}-{2}{3}", Math.Abs(year), month, day, (year < 0) ? " BC" : "");
		}

		/// <summary>
		/// These setters skip the constructor's range check, so any int can be stored.
		/// </summary>
		public int Year
		{
			set { year = value; }
			get { return year; }
		}

		public int Month
		{
			set { month = value; }
			get { return month; }
		}

		public int Day
		{
			set { day = value; }
			get { return day; }
		}

		public int JulianDate
		{
			get
			{
				return new Server().DateToJulianDate(year, month, day);
			}
		}

		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (this.GetType() != obj.GetType()) return false;
			DateValue dateValObj = (DateValue)obj;
			return ((dateValObj.Year == this.Year) &&
					(dateValObj.Month == this.Month) &&
					(dateValObj.Day == this.Day));
		}
		public bool Equals(DateValue obj)
		{
			if (obj == null) return false;
			return ((obj.Year == this.Year) &&
					(obj.Month == this.Month) &&
					(obj.Day == this.Day));
		}
		//Class (reference type) should override GetHashCode() to allow hashing
		public override int GetHashCode()
		{
			// Hashes the same three fields that Equals compares, so equal dates hash alike, though
			// XOR lets different dates collide.
			return Year.GetHashCode() ^ Month.GetHashCode() ^ Day.GetHashCode();
		}
	}
}
