/*
 * Describes one filter guide entry. Value holds a filter name or a label's text, and IsLabel tells
 * which; the one-argument constructor makes a filter name.
 */
namespace DORVIMEX.ARSystem { using System; using System.Runtime.InteropServices; using System.Collections; using System.Collections.Specialized;
	[ClassInterface(ClassInterfaceType.AutoDual), ProgId("DORVIMEX.ARSystem.FilterGuideItem"), Guid("65e4a325-d20d-41e0-90db-756d63d9f0de")]
    public class FilterGuideItem
    {
		public string Value;
		public bool IsLabel;

		public FilterGuideItem(string name) : this(name, false) { }
		public FilterGuideItem(string val, bool isLabel)
        {
			this.Value = val;
			this.IsLabel = isLabel;
		}
    }
}
