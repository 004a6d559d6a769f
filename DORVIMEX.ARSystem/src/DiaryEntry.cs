using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// DiaryEntry implementation
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual),
	ProgId("DORVIMEX.ARSystem.DiaryEntry"),
	Guid("4612905d-f277-427d-9857-4fcebf816937"),
	ARStructTypeInfo("ARDiaryStruct", 3)]

	public class DiaryEntry
	{

		/// <summary>
		/// Member indices give the marshalled struct order: user, time, then text.
		/// </summary>
		[ARStructMemTypeInfo("user", 0)]string _user;
		[ARStructMemTypeInfo("timeVal", 1)]DateTime _timeVal;
		[ARStructMemTypeInfo("value", 2)]string _text;

		
		/// <summary>
		/// COM constructor
		/// </summary>
		public DiaryEntry()
		{
		}


		/// <summary>
		/// .NET constructor
		/// </summary>
		/// <param name="user">User name.</param>
		/// <param name="time">Time.</param>
		/// <param name="text">Text.</param>
		public DiaryEntry(String user, DateTime time, String text)
		{
			User = user;
			Time = time;
			Text = text;
		}

		/// <summary>
		/// Gets/Sets User name.
		/// </summary>
		public String User
		{
			set { _user = value; }
			get { return _user; }
		}

		/// <summary>
		/// Gets/Sets Time.
		/// </summary>
		public DateTime Time
		{
			set { _timeVal = value; }
			get { return _timeVal; }
		}
		
		/// <summary>
		/// Gets/Sets Text.
		/// </summary>
		public String Text
		{
			set { _text = value; }
			get { return _text; }
		}

		/// <summary>
		/// Gets a String representation of the DiaryEntry.
		/// </summary>
		/// <returns></returns>
		public override String ToString()
		{
			// Time is converted to local time for display, so a Time of Local kind is printed
			// unchanged, while Unspecified is treated as UTC.
			return String.Format("{0} ({1}): {2}", Time.ToLocalTime() , User , Text);
		}
	};
}
