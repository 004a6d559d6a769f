using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Menu style consisting of only name-value pair menu entries.
	/// </summary>
	[GuidAttribute("2a3a3596-c635-407f-907c-e3a82679eece")]
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	[ProgIdAttribute("DORVIMEX.ARSystem.ListMenu")]
	public class ListMenu : Menu
	{
		/// <summary>
		/// Offset 0 of the menu content member.
		/// </summary>
		[ARStructMemTypeInfo(Name="content", Offset=0)]
		ArrayList _content;

		public ListMenu()
		{}

		/// <summary>
		/// The base Menu constructor reads the same raw data first.
		/// </summary>
		internal ListMenu(object[] rawData, Server server) : base(rawData, server) {
			// Builds a two-element array with a leading 1 and the list taken from rawData position
			// 5, sub-item 1, as input for BuildExpMenuResponse.
			object[] list = new object[2];
			list[0] = Constants.AR_CHAR_MENU_LIST;
			list[1] = Util.GetAt(rawData, 5, 1);
			Content = Util.BuildExpMenuResponse(list);
		}

		/// <summary>
		/// A list of Menu entries, kept in the base Menu so that both references see them.
		/// </summary>
		public ArrayList Content {
			get {
				return base.Content;
			}
			set {
				base.Content = value;
			}
		}
	}
}
