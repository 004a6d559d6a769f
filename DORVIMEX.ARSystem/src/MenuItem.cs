using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// An entry in a menu, either a selectable value or a sub-menu.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	[ProgIdAttribute("DORVIMEX.ARSystem.MenuItem")]
	[GuidAttribute("74af8c21-179c-4923-ac00-46ace5e28f2f")]
	public class MenuItem {
		[GuidAttribute("1275b18b-b4a4-40ba-897f-09fc058dd2ba")]
		public enum MenuType {
			/// <summary>
			/// None is never set by the constructors here; every item is either Value or Menu.
			/// </summary>
			None = 0,
			Value = 1,
			Menu = 2
		};

		MenuType _type;
		string _label;
		string _value;
		ArrayList _subMenu;

		/// <summary>
		/// A value item leaves the sub-menu null.
		/// </summary>
		internal MenuItem(string label, string val) {
			_type = MenuType.Value;
			_label = label;
			_value = val;
		}

		/// <summary>
		/// A sub-menu item leaves the value null; the list is kept as the same reference passed in,
		/// so changes the caller makes to it show up here.
		/// </summary>
		internal MenuItem(string label, ArrayList subMenu) {
			_type = MenuType.Menu;
			_label = label;
			_subMenu = subMenu;
		}

		/// <summary>
		/// Label of the menu
		/// </summary>
		public string Label {
			get {
				return _label;
			}
		}

		/// <summary>
		/// Value for the menu item.  This will be null
		/// if this isntance is a sub-menu.
		/// </summary>
		public string Value {
			get {
				return _value;
			}
		}

		/// <summary>
		/// A list of MenuItem entries representing sub-menu items.  This
		/// list will be null if this instance is a selectable item.
		/// </summary>
		public ArrayList SubMenu {
			get {
				return _subMenu;
			}
		}

		/// <summary>
		/// Indicates whether this menu item is a value or a menu.
		/// </summary>
		public MenuType Type {
			get {
				return _type;
			}
		}
	}
}
