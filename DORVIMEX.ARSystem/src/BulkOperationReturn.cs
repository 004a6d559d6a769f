/*
 * Carries the outcome of one operation of a bulk entry transaction, with one class per kind:
 * create, set, delete, merge and their XML forms. Each keeps the status list it was given. Create
 * and merge also keep an entry id, and XML create and set keep an output document. The
 * constructors are internal, so only this library builds these objects; callers read them and tell
 * the kinds apart by type.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Base of the results of the operations of a bulk entry transaction.
	/// </summary>
	public abstract class BulkOperationReturn
	{
	}

	[Guid("3433b4ec-39f3-4601-9abd-a8c827785106")]
	public class BulkCreateEntryReturn : BulkOperationReturn
	{
		/// <summary>
		/// The entry id given to the constructor, stored without a check, so it may be null.
		/// </summary>
		private string entryId_;
		/// <summary>
		/// The list handed to the constructor, kept by reference rather than copied, so StatusList
		/// returns that same object.
		/// </summary>
		private System.Collections.ArrayList statusList_;

		internal BulkCreateEntryReturn(string entryId,
			System.Collections.ArrayList statusList)
		{
			entryId_ = entryId;
			statusList_ = statusList;
		}

		public string EntryId 
		{
			get { return entryId_; }
		}
		
		public System.Collections.ArrayList StatusList
		{
			get { return statusList_; }
		}
	}

	[Guid("02f2da97-3412-41ae-8904-f205e82cda51")]
	public class BulkSetEntryReturn : BulkOperationReturn
	{
		private System.Collections.ArrayList statusList_;

		internal BulkSetEntryReturn(
			System.Collections.ArrayList statusList)
		{
			statusList_ = statusList;
		}

		public System.Collections.ArrayList StatusList
		{
			get { return statusList_; }
		}
	}

	[Guid("92ec55e0-1210-465e-8767-fe2a4824d23d")]
	public class BulkDeleteEntryReturn : BulkOperationReturn
	{
		private System.Collections.ArrayList statusList_;

		internal BulkDeleteEntryReturn(
			System.Collections.ArrayList statusList)
		{
			statusList_ = statusList;
		}

		public System.Collections.ArrayList StatusList
		{
			get { return statusList_; }
		}
	}

	[Guid("bca8e63b-a8b2-48ee-9355-20db47fc0424")]
	public class BulkMergeEntryReturn : BulkOperationReturn
	{
		/// <summary>
		/// As for a create, the entry id is stored exactly as passed in.
		/// </summary>
		private string entryId_;
		private System.Collections.ArrayList statusList_;

		internal BulkMergeEntryReturn(string entryId,
			System.Collections.ArrayList statusList)
		{
			entryId_ = entryId;
			statusList_ = statusList;
		}

		public string EntryId 
		{
			get { return entryId_; }
		}
		
		public System.Collections.ArrayList StatusList
		{
			get { return statusList_; }
		}
	}

	[Guid("5dda4332-aa9c-4809-96a2-efa75972d380")]
	public class BulkXmlCreateEntryReturn : BulkOperationReturn
	{
		/// <summary>
		/// The output document text of the XML create, returned unchanged by OutputDoc.
		/// </summary>
		private string outputDoc_;
		private System.Collections.ArrayList statusList_;

		internal BulkXmlCreateEntryReturn(string outputDoc,
			System.Collections.ArrayList statusList)
		{
			outputDoc_ = outputDoc;
			statusList_ = statusList;
		}

		public string OutputDoc 
		{
			get { return outputDoc_; }
		}
		
		public System.Collections.ArrayList StatusList
		{
			get { return statusList_; }
		}
	}

	[Guid("287ce9f7-8b6d-4b87-9ea2-231b3bbdab41")]
	public class BulkXmlSetEntryReturn : BulkOperationReturn
	{
		private string outputDoc_;
		private System.Collections.ArrayList statusList_;

		internal BulkXmlSetEntryReturn(string outputDoc,
			System.Collections.ArrayList statusList)
		{
			outputDoc_ = outputDoc;
			statusList_ = statusList;
		}

		public string OutputDoc 
		{
			get { return outputDoc_; }
		}
		
		public System.Collections.ArrayList StatusList
		{
			get { return statusList_; }
		}
	}

	/// <summary>
	/// Like BulkDeleteEntryReturn, the XML delete carries only a status list and no output
	/// document.
	/// </summary>
	[Guid("3affcb4c-4cf0-4d0d-a65c-201d93cf20ab")]
	public class BulkXmlDeleteEntryReturn : BulkOperationReturn
	{
		private System.Collections.ArrayList statusList_;

		internal BulkXmlDeleteEntryReturn(
			System.Collections.ArrayList statusList)
		{
			statusList_ = statusList;
		}

		public System.Collections.ArrayList StatusList
		{
			get { return statusList_; }
		}
	}
}
