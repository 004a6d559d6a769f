/*
 * Pairs an entry ID with its description as read-only strings. The parameterless constructor gives
 * two empty strings. The raw-data constructor passes slot 0 through Util.EntryIdToString and casts
 * slot 1 to string. ToString returns the ID alone.
 */
using System;
using System.Runtime.InteropServices;
namespace DORVIMEX.ARSystem
{

	[ClassInterface(ClassInterfaceType.AutoDual),
	ProgId("DORVIMEX.ARSystem.EntryDescription"),
	Guid("bbcbe25c-81d9-4657-a15e-a5e4910f9f3d")]
	public class EntryDescription
	{

		private string entryId_;
		private string description_;

		internal EntryDescription() : this("", "")
		{	
		}

		internal EntryDescription(string entryId, string description)
		{	
			this.entryId_ = entryId;
			this.description_ = description;
		}

		internal EntryDescription(object[] rawData, Server server)
		{
			entryId_		= Util.EntryIdToString(Util.GetAt(rawData, 0));
			description_	= (string)Util.GetAt(rawData, 1);
		}

		internal static EntryDescription createInstance(object[] rawData,
			Server server)
		{
			return new EntryDescription(rawData, server);
		}

		public string EntryId
		{
			get { return entryId_; }
		}

		public string Description
		{
			get { return description_; }
		}

		public override string ToString()
		{
			return EntryId;
		}
	}
}
