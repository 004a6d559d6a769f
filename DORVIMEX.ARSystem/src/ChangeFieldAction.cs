/*
 * Holds the six members of a field-characteristics change as plain get/set properties, each tagged
 * with its slot offset (0 to 5) in the raw struct. The class has no conversion code of its own and
 * does not check any of the values.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("33cd3331-58c7-4ea1-bfb9-313968f13d75")]
	[ProgId("DORVIMEX.ARSystem.ChangeFieldAction")]
	[ARStructTypeInfo(Name="ARFieldCharacteristics", NumberOfMembers=6)]
	public class ChangeFieldAction : Action
	{
		[ARStructMemTypeInfo(Name = "option", Offset=0)]
		private uint _option = 0;
		[ARStructMemTypeInfo(Name = "fieldId", Offset=1)]
		private uint _fieldId = 0;
		[ARStructMemTypeInfo(Name = "charMenu", Offset=2)]
		private string _charMenu;
		/// <summary>
		/// Null until it is set. Properties returns this same list, not a copy, so any change a
		/// caller makes to it changes this action.
		/// </summary>
		[ARStructMemTypeInfo(Name = "props", Offset=3)]
		private System.Collections.ArrayList _props = null;
		[ARStructMemTypeInfo(Name = "focus", Offset=4)]
		private uint _focus = 0;
		/// <summary>
		/// Offset 5 is the last slot, matching NumberOfMembers of 6.
		/// </summary>
		[ARStructMemTypeInfo(Name = "accessOption", Offset=5)]
		private uint _accessOption = 0;

		public ChangeFieldAction() : base()
		{
		}

		public uint Option
		{
			get
			{
				return _option;
			}
			set
			{
				_option = value;
			}
		}

		public uint FieldId
		{
			get
			{
				return _fieldId;
			}
			set
			{
				_fieldId = value;
			}
		}

		public string CharMenu
		{
			get
			{
				return _charMenu;
			}
			set
			{
				_charMenu = value;
			}
		}

		public System.Collections.ArrayList Properties
		{
			get
			{
				return _props;
			}
			set
			{
				_props = value;
			}
		}

		public uint Focus
		{
			get
			{
				return _focus;
			}
			set
			{
				_focus = value;
			}
		}
		

		public uint AccessOption
		{
			get
			{
				return _accessOption;
			}
			set
			{
				_accessOption = value;
			}
		}
	}
}
