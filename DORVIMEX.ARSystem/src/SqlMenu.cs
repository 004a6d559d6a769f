using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Represents a Sql menu. Inherits from <see cref="DORVIMEX.ARSystem.Menu"/> object. 
	/// </summary>
	[Guid("E349583F-B170-48da-8A82-14BBE7BDB186")]
	[ProgId("DORVIMEX.ARSystem.SqlMenu")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class SqlMenu: DORVIMEX.ARSystem.Menu
	{
		[ARStructMemTypeInfoAttribute(Name = "server", Offset = 0)]
		private string _server;
		[ARStructMemTypeInfoAttribute(Name = "sqlCommand", Offset = 1)]
		private string _sqlCommand;
		[ARStructMemTypeInfoAttribute(Name = "labelIndexes", Offset = 2)]
		private ArrayList _labelIndexes;
		[ARStructMemTypeInfoAttribute(Name = "valueIndex", Offset = 3)]
		private int _valueIndex;
		
		/// <summary>
		/// Creates a new default <see cref="DORVIMEX.ARSystem.SqlMenu"/> object.
		/// </summary>
		public SqlMenu()
		{}
		
		/// <summary>
	        /// For internal use only.
		/// </summary>
		/// <param name="rawData">For internal use only</param>
		/// <param name="server">For internal use only</param>
		internal SqlMenu(object[] rawData, Server server)
			: base(rawData, server)
		{	
			// The SQL menu payload is nested at index 5, element 1, of the raw menu data; later
			// indexes refer to that inner array.
			rawData = (object[])Util.GetAt(rawData, new int[] {5, 1});
			
			this.Server	   = (string)rawData[0];
			SqlCommand	   = (string)rawData[1];
			// Label indexes are read as unsigned integers, while the value index is converted to a
			// signed int.
			LabelIndexes   = ARTypeMgr.Instance.ArrayListFromVariant(System.Type.GetType("System.UInt32"), (object[])rawData[2], server);
			ValueIndex     = System.Convert.ToInt32(rawData[3]);
		}
		/// <summary>
		/// Sets or gets the <see cref="DORVIMEX.ARSystem.Server"/> object.
		/// </summary>
		public string Server
		{
			get { return _server; }
			set { _server = value; }
		}
		/// <summary>
		/// Sets or gets the sql command string.
		/// </summary>
		public string SqlCommand
		{
			get { return _sqlCommand; }
			set { _sqlCommand = value; }
		}
		/// <summary>
		/// Sets or gets the collection of label (names) <br />
		/// For internal use only.
		/// </summary>
		public ArrayList LabelIndexes
		{
			get { return _labelIndexes; }
			set { _labelIndexes = value; }
		}
		/// <summary>
		/// The value of the sql command.
		/// </summary>
		public int ValueIndex
		{
			get { return _valueIndex; }
			set { _valueIndex = value; }
		}
	}
}
