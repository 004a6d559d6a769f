/*
 * Pairs a user name with a time as one status history entry, using plain properties and a ToString
 * that shows the time in local time followed by the user in parentheses.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	[Guid("4f1fb6df-d15e-4ab0-8e4b-3fd0285956e1"), ClassInterface(ClassInterfaceType.AutoDual), ProgId ("DORVIMEX.ARSystem.StatusHistoryItem")]
	[ARStructTypeInfo(Name="ARStatusHistoryStruct", NumberOfMembers=2)]
	public class StatusHistoryItem
	{
		[ARStructMemTypeInfo (Name="user", Offset=0)]
		string _user;
		[ARStructMemTypeInfo (Name="timeVal", Offset=1)]
		DateTime _timeVal;
		public StatusHistoryItem ()
		{
		}

		/// <summary>
		/// Goes through the property setters, which only store the values.
		/// </summary>
		public StatusHistoryItem(string user, DateTime time)
		{
			User = user;
			Time = time;
		}
 
		public string User
		{
			get {
				return _user;
			}
			set 
			{
				_user = value;
			}
		}

		public DateTime Time 
		{
			get 
			{
				return _timeVal;
			}
			set 
			{
				_timeVal = value;
			}
		}
		
		public override string ToString()
		{
			return string.Format ("{0} ({1})",
				Time.ToLocalTime (), User);
		}
	}
}
