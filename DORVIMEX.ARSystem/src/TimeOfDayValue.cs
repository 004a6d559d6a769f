/*
 * Represents a time of day held in one TimeSpan built from hours, minutes and seconds. Each part
 * setter rebuilds the TimeSpan from the current parts with one part replaced. Parts that overflow
 * roll into the next unit, and whole days are dropped on the next rebuild. Equality and hashing
 * compare the three parts, and ToString gives a 12-hour clock text.
 */
using System;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Summary description for ARTimeOfDay.
	/// </summary>
	public partial class TimeOfDayValue
	{
		TimeSpan data;
		/// <summary>
		/// The number of seconds in 24 hours: 24 × 3600.
		/// </summary>
		public static int MAX_SECONDS_IN_DAY = 86400;

		public TimeOfDayValue (uint hours, uint minutes, uint seconds)
		{
			Initialize ((int)hours, (int)minutes, (int)seconds);
		}

		/// <summary>
		/// Sets the value from its three parts; the constructor and the part setters all go
		/// through here.
		/// </summary>
		private void Initialize (int hours, int minutes, int seconds)
		{
			data = new TimeSpan (hours, minutes, seconds);
		}
		
		public override int GetHashCode()
		{
			// XORs the three parts; because Equals compares the same parts, equal values always
			// hash alike.
			return Hours.GetHashCode () ^  Minutes.GetHashCode () ^ Seconds.GetHashCode ();
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (this.GetType () != obj.GetType())
			{
				return false;
			}

			//just cast it, we just checked
			TimeOfDayValue TODobj = (TimeOfDayValue) obj;
		
			return ((TODobj.Hours == Hours) && (TODobj.Minutes == Minutes) && (TODobj.Seconds == Seconds));
		}
	
		public bool Equals(TimeOfDayValue obj)
		{
			if ((object)obj == null)
			{
				return false;
			}

			return ((obj.Hours == Hours) && (obj.Minutes == Minutes) && (obj.Seconds == Seconds));
		}
	
		public bool Equals(TimeSpan obj)
		{
			if ((object)obj == null)
			{
				return false;
			}

			return ( data.Equals (obj));
		}

		public static bool operator ==(TimeOfDayValue v1, TimeOfDayValue v2)
		{
			if ((object)v1 == null)
			{
				return (object)v2 == null;
			}
			return v1.Equals(v2);
		}
	
		public static bool operator !=(TimeOfDayValue v1, TimeOfDayValue v2)
		{
			return !(v1 == v2);
		}
		public override string ToString()
		{
			// The placeholders map across the arguments so that 13:05:07 gives "1:05:07 PM". Hour
			// 12 stays 12 and shows PM, and hour 0 shows as "0" with AM.
			return string.Format ("{0}:{1}{5}:{4}{2} {3}",
									(data.Hours > 12 ? data.Hours % 12 : data.Hours), 
									(data.Minutes < 10 ? "0" : ""),
									data.Seconds,
									((data.Hours < 12) ? ("AM") : ("PM")),
									(data.Seconds < 10? "0" : ""),
									data.Minutes);
		}
		public int Hours
		{
			get {
				return data.Hours ;
			}
			set {
				Initialize (value, Minutes, Seconds);
			}
		}
            
		public int Minutes
		{
			get {
				return data.Minutes ;
			}
			set {
				// For example, at 10:00:00 setting Minutes to 75 builds TimeSpan(10, 75, 0), which
				// reads back as 11:15:00.
				Initialize (Hours, value, Seconds);
			}
		}
            
		public int Seconds
		{
			get {
				return data.Seconds;
			}
			set {
				Initialize (Hours, Minutes, value);
			}
		}
		public int TotalSeconds
		{
			get {                       
				return (int)data.TotalSeconds;                                     
			}
		}
	}
}
