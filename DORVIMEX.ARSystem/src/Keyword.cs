/*
 * Numbers the reserved keywords from Default at 0 to Null at 42, each value one more than the one
 * before it.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	#region ReservedKeyword
	[GuidAttribute("9f20af04-4b35-4022-a786-70ac4fd7edf9")]
	public enum Keyword
	{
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
		/// <summary>
		/// Null is the last value, so 42 is the highest keyword number here.
		/// </summary>
		Null = 42
	}
	#endregion
}
