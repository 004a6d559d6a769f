using System;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Base of the form classes: the part of ARSchemaInfoStruct that every schema type has. The raw
	/// data is the ARGetSchema argument array, whose object property list is at position 18.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[GuidAttribute("0b6e1f5d-2c47-4a39-8e0f-7d3a5c9b1e24")]
	public abstract class ARForm
	{
		private IDictionary _objPropList;

		protected ARForm()
		{
			_objPropList = new HybridDictionary();
		}

		internal ARForm(object[] rawData, Server server)
		{
			_objPropList = ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(typeof(HybridDictionary), "System.Int32", new int[] { 0 }, "ARValue", new int[] { 1 }, (object[])Util.GetAt(rawData, 18), server);
		}

		/// <summary>
		/// Object properties keyed by their int property id.
		/// </summary>
		public IDictionary Properties
		{
			get { return _objPropList; }
		}
	}
}
