/*
 * Holds the seven members of a character field's limits as plain properties, each tagged with its
 * slot offset (0 to 6) in the raw struct. Limit.createInstance builds one from slot 1 of the raw
 * data through ARTypeMgr when the data type is charType.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("2ec87fa7-de35-4373-bce9-a2e9c3fe2db1")]
	[ProgId("DORVIMEX.ARSystem.CharacterLimit")]
	[ARStructTypeInfo(Name="ARCharacterLimitStruct", NumberOfMembers=7)]
	public class CharacterLimit : Limit
	{
		[ARStructMemTypeInfo(Name = "maxLength", Offset=0)]
		private uint _maxLength = 0;

		[ARStructMemTypeInfo(Name = "menuStyle", Offset=1)]
		private uint _menuStyle = 0;

		[ARStructMemTypeInfo(Name = "qbeMatchOperation", Offset=2)]
		private uint _qbeMatchOperation = 0;

		/// <summary>
		/// Null until it is set, like _pattern. All the uint members start at 0.
		/// </summary>
		[ARStructMemTypeInfo(Name = "charMenu", Offset=3)]
		private string _charMenu;

		[ARStructMemTypeInfo(Name = "pattern", Offset=4)]
		private string _pattern;

		[ARStructMemTypeInfo(Name = "fullTextOptions", Offset=5)]
		private uint _fullTextOptions = 0;

		/// <summary>
		/// Offset 6 is the last slot, matching NumberOfMembers of 7.
		/// </summary>
		[ARStructMemTypeInfo(Name = "lengthUnits", Offset=6)]
		private uint _lengthUnits = 0;

		public CharacterLimit() : base()
		{
			_lengthUnits = 0;
		}

		public uint MaxLength
		{
			get
			{
				return _maxLength;
			}
			set
			{
				_maxLength = value;
			}
		}

		public uint MenuStyle
		{
			get
			{
				return _menuStyle;
			}
			set
			{
				_menuStyle = value;
			}
		}

		public uint QbeMatchOperation
		{
			get
			{
				return _qbeMatchOperation;
			}
			set
			{
				_qbeMatchOperation = value;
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

		public string Pattern
		{
			get
			{
				return _pattern;
			}
			set
			{
				_pattern = value;
			}
		}

		public uint FullTextOptions
		{
			get
			{
				return _fullTextOptions;
			}
			set
			{
				_fullTextOptions = value;
			}
		}

		public uint LengthUnits
		{
			get
			{
				return _lengthUnits;
			}
			set
			{
				_lengthUnits = value;
			}
		}
	}
}
