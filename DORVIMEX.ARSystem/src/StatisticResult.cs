/*
 * Holds one statistic value with the group-by values that produced it, and formats them as text,
 * e.g. groups "X","Y" with value 5 give "X,Y : 5".
 */
using System;
using System.Collections;
using System.Text;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{

	[Guid("250A0F7E-F68A-4b0f-8407-D5F7F9AEB943")]
	[ProgId("DORVIMEX.ARSystem.StatisticResult")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class StatisticResult
	{
		private object _val;
		private ArrayList _groupByValues;

		/// <summary>
		/// Stores the given references as they are, with no copy.
		/// </summary>
		internal StatisticResult(object val, ArrayList groupByValues)
		{
			_val = val;
			_groupByValues = groupByValues;
		}
		public object Value
		{
			get {return _val;}
		}
		/// <summary>
		/// Group-by values of the report.
		/// </summary>
		public ArrayList GroupByValues
		{
			get {return _groupByValues;}
		}

		///<exclude/> 
		public override string ToString()
		{
			string groupSeparator = ",";
			StringBuilder sb = new StringBuilder();
			foreach(object groupByValue in _groupByValues)
			{
				sb.AppendFormat("{0}{1}", groupByValue.ToString(), groupSeparator);
			}
			string grBy = sb.ToString();
			if(grBy.EndsWith(groupSeparator))
			{
				// Drops only the trailing separator, so commas that end the last value itself stay.
				grBy = grBy.Substring (0, grBy.Length - groupSeparator.Length);
			}
			// With no group-by values the prefix is empty and only the value prints, e.g. "5".
			return String.Format ("{0}{1}{2}", grBy, (grBy.Length > 0)? " : ":"", Value.ToString());
		}
	}
}
