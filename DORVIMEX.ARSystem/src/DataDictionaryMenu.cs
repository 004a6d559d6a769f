using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Represents a Data Dictionary menu.
	/// </summary>
	[Guid("a7e0957c-e5b6-422c-9e1a-eb578f4d73be"),
	ClassInterface(ClassInterfaceType.AutoDispatch),
	ProgId("DORVIMEX.ARSystem.DataDictionaryMenu"),
	ComVisible(false)]
	public abstract class DataDictionaryMenu : Menu
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public DataDictionaryMenu() 
		{
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		internal DataDictionaryMenu(object[] rawData, Server server) : base(rawData, server) {
			// After this line, rawData is the nested definition at [5][1], so the indexes below
			// are relative to it and not to the menu struct.
			rawData = (object[]) Util.GetAt(rawData, 5, 1);
			_server = (string) Util.GetAt(rawData, 0);
			_nameType = Convert.ToUInt32(Util.GetAt(rawData, 1));
			_valueFormat = Convert.ToUInt32(Util.GetAt(rawData, 2));
			// This is the same value createInstance switches on, read from path 5, 1, 3 of the
			// outer array.
			_structType = Convert.ToUInt32(Util.GetAt(rawData, 3));
		}

		/// <summary>
		/// Creates an instance of this class.
		/// </summary>
		internal static DataDictionaryMenu createInstance(object[] rawData, Server server)
		{
			// Structure type 1 selects a form menu and 2 a field menu. Any other value returns
			// null, which Menu.createInstance passes on.
			switch ((uint) Util.GetAt(rawData, new Int32[] {5, 1, 3}))
			{
				case Constants.AR_CHAR_MENU_DD_FORM:
					return new FormDataDictionaryMenu(rawData, server);
				case Constants.AR_CHAR_MENU_DD_FIELD:
					return new FieldDataDictionaryMenu(rawData, server);
				default:
					return null;
			}
		}

		/// <summary>
		/// These offsets index the nested definition array, not the outer menu struct.
		/// </summary>
		[ARStructMemTypeInfo(Name="server", Offset=0)]
		private string _server;
		/// <summary>
		/// Gets or sets the name of the source server for
		/// the Data Dictionary menu.
		/// </summary>
		public string Server {
			get { return _server; } set { _server = value; }
		}
		
		[ARStructMemTypeInfo(Name="nameType", Offset=1)]
		private uint _nameType;
		/// <summary>
		/// Gets or sets the name type for the
		/// Data Dictionary menu.
		/// </summary>
		public uint NameType {
			get { return _nameType; } set { _nameType = value; }
		}

		[ARStructMemTypeInfo(Name="valueFormat", Offset=2)]
		private uint _valueFormat;
		/// <summary>
		/// Gets or sets the value format for the
		/// Data Dictionary menu.
		/// </summary>
		public uint ValueFormat {
			get { return _valueFormat; } set { _valueFormat = value; }
		}

		[ARStructMemTypeInfo(Name="structType", Offset=3)]
		private uint _structType;
		/// <summary>
		/// Gets or sets the structure type for the
		/// Data Dictionary menu.
		/// </summary>
		public uint StructType {
			get { return _structType; } set { _structType = value; }
		}
	}
}
