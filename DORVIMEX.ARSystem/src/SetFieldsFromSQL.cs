using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem {

	/// <summary>
	/// Represents an action to set fields from a SQL statement. Inherits from <see cref="DORVIMEX.ARSystem.SetFieldsAction"/>
	/// </summary>
	[Guid("80E509DD-2184-4bbd-B9CA-E8309E6D1083")]
	[ProgId("DORVIMEX.ARSystem.SetFieldsFromSQL")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class SetFieldsFromSQL: DORVIMEX.ARSystem.SetFieldsAction
	{
	  	/// <summary>
	  	/// Offsets match the SQL assign struct, where the server is at 0 and index 2 is not mapped
	  	/// here.
	  	/// </summary>
	  	[ARStructMemTypeInfoAttribute(Name = "sqlCommand", Offset = 1)]
		private string					_sqlCommand;
    	[ARStructMemTypeInfoAttribute(Name = "noMatchOption", Offset = 3)]
		private uint					_noMatchOption;
    	[ARStructMemTypeInfoAttribute(Name = "multiMatchOption", Offset = 4)]
		private uint					_multiMatchOption;

		/// <summary>
		/// Default constructor for <see cref="DORVIMEX.ARSystem.SetFieldsFromSQL"/> class.
		/// </summary>
		public SetFieldsFromSQL() : base() {}
		
		/// <summary>
		/// For internal use only.
		/// </summary>
		internal SetFieldsFromSQL (object[] rawData, Server server) : base(rawData, server)
		{
		}
		
		internal static object ToVariant(object given, Server server)
		{
			SetFieldsAction castGiven  = given as SetFieldsAction;		
			if(castGiven == null)
			{
				return given;
			}
			// All conversion for this type happens in the base method's SetFieldsFromSQL branch,
			// which forces the server to "@".
			return (object[])SetFieldsAction.ToVariant(given, server);
		}
		/// <summary>
		/// Returns or sets the sql command.
		/// </summary>
		public string SqlCommand
		{
			get {return _sqlCommand;}
			set {_sqlCommand = value;}
		}
		/// <summary>
		/// No match option.
		/// </summary>
		public uint NoMatchOption
		{
			get { return _noMatchOption; }
			set { _noMatchOption = value; }
		}
		/// <summary>
		/// Multi match option.
		/// </summary>
		public uint MultiMatchOption
		{
			get { return _multiMatchOption; }
			set { _multiMatchOption = value; }
		}
	}
}
