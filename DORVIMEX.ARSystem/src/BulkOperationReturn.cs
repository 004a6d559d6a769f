using System;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Base of the results of the operations of a bulk entry transaction.
	/// </summary>
	public abstract class BulkOperationReturn
	{
	}
}
