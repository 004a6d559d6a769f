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
}
