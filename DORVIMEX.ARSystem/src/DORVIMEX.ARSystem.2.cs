#region DORVIMEX.ARSystem Source Code

using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	#region IOperationTime
	/// <summary>
	/// This interface defines additional members that extend the IARServer. Use the ThirdOperationTime
	/// property to set and/or retrieve the third operation time of certain API calls.
	/// If an object does not support this interface then the third operation time is not supported.
	/// For example, 
	/// Typecast an ARServerObject to IOperationTime to determine the current third operation time:
	/// uint opTime3 = ((IOperationTime)ARServerObject).ThirdOperationTime
	/// Or if you want to set the third operation time: 
	/// ((IOperationTime)ARServerObject).ThirdOperationTime = 1000;
	/// </summary>
	[ComVisible(false)] 
	public interface IOperationTime
	{
		/// <summary>
		/// Sets or Gets the Third Operation Time at an API Level
		/// </summary>
		uint ThirdOperationTime
		{
			// Zero or any other value is passed through unchanged by the interface.
			get ;
			set ;
		}
	} 
	#endregion
	
	#region Enumerations

		#region FilterActionType
		/// <summary>
		/// The fixed GUID gives the enum a stable identity for COM type libraries, so it should
		/// stay the same across builds.
		/// </summary>
		[GuidAttribute("5a3ef933-ee8a-4693-9e1e-b2d8e42d4cfa")]
		public enum FilterActionType 
		{
			/// <summary>
			/// The explicit values are part of the contract with the server; insert no member
			/// between them and renumber none, or stored actions would map to the wrong kind.
			/// </summary>
			None = 0,
			Notify = 1,
			Message = 2,
			Log = 3,
			SetFields = 4,
			RunProcess = 5,
			PushFields = 6,
			DirectSQL = 7,
			Goto = 8,
			CallGuide = 9,
			ExitGuide = 10,
			GotoGuideLabel = 11
		}
		#endregion

		#region ReservedKeyword
		[GuidAttribute("9f20af04-4b35-4022-a786-70ac4fd7edf9")]
		public enum Keyword
		{
			/// <summary>
			/// The numbers travel to and from the server, so each member must keep its value; add
			/// new keywords only after Null.
			/// </summary>
			Default = 0,
			User = 1,
			Timestamp = 2,
			TimeOnly = 3,
			DateOnly = 4,
			Schema = 5,
			Server = 6,
			WeekDay = 7,
			Groups = 8,
			Operation = 9,
			Hardware = 10,
			OperatingSystem = 11,
			Database = 12,
			LastId = 13,
			LastCount = 14,
			Version = 15,
			VuiName = 16,
			GuideText = 17,
			FieldHelp = 18,
			Guide = 19,
			Application = 20,
			Locale = 21,
			ClientType = 22,
			SchemaAlias = 23,
			RowSelected = 24,
			RowChanged = 25,
			BrowserType = 26,
			VuiType = 27,
			TcpPort = 28,
			HomeURL = 29,
			Roles = 30,
			EventType = 31,
			EventSourceWindow = 32,
			CurrentWindow = 33,
			LastOpenWindow = 34,
			InBulkTransaction = 35,
			SelectedFieldId = 36,
			SelectedFieldName = 37,
			SelectedFieldLabel = 38,
			ServerTimestamp = 39,
			GroupIds = 40,
			EventData = 41,
			Null = 42
		}
		#endregion

		#region LoadDataLineEventHandler
		/// <summary>
		/// Internal, so only this library raises it; handlers receive one call per line loaded.
		/// </summary>
		internal delegate void LoadDataLineEventHandler(object sender, LoadDataLineEventArgs e);
		#endregion

	#endregion
}
#endregion
