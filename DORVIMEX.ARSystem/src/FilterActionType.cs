/*
 * Numbers the kinds of filter action, from None at 0 to GotoGuideLabel at 11.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	#region FilterActionType
	[GuidAttribute("5a3ef933-ee8a-4693-9e1e-b2d8e42d4cfa")]
	public enum FilterActionType 
	{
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
}
