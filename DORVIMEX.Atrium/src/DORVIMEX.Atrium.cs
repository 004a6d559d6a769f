/*
 * Declares five plain data classes. Each holds only private fields that start as null: strings,
 * string arrays, an untyped list or a CmdbInstance reference. Each class carries a fixed
 * GuidAttribute so it keeps a stable identity when exposed through COM interop.
 */
using System.Runtime.InteropServices;
namespace DORVIMEX.Atrium
{
	/// <summary>
	/// A fixed GUID gives the class a stable COM identity, so editing it makes COM clients see a
	/// different class.
	/// </summary>
	[GuidAttribute("b5dc5ad0-e985-4cae-a978-b943ef984230")]
	public class CmdbGraphItem
	{
		private string classFullName = null;
		private string extensionId = null;
		/// <summary>
		/// ArrayList is untyped, so items read from it come back as object and need a cast.
		/// </summary>
		private System.Collections.ArrayList adjacentList = null;
	}

	[GuidAttribute("aa2fdfdd-fcb3-458d-8330-9e39d4607bc0")]
	public class CmdbGetObjectInfo
	{
		private string classFullName = null;
		private string instanceId = null;
		private CmdbInstance instance = null;
	}

	[GuidAttribute("647c50bb-483c-4915-afb3-f792797a1fa6")]
	public class CmdbGetRelationInfo
	{
		private string classFullName = null;
		private string instanceId = null;
		private string[] roleNames = null;
		private string[] relatedClassNames = null;
		private string[] relatedClassIds = null;
		private string[] relatedInstanceIds = null;
		private CmdbInstance instance = null;
	}

	[GuidAttribute("05b0e9d9-a601-4a4b-b8b5-9d0b2f6cb8b1")]
	public class CmdbReClassQualPair
	{
		private string classId = null;
		private string qual = null;
	}

	[GuidAttribute("9dccd9c5-d807-4839-a9c1-78af10c48faa")]
	public class CmdbReDatasetPair
	{
		private string workingDataset = null;
		private string dataset = null;
	}
}
