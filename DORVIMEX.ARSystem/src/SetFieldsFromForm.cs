using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem {
	/// <summary>
	/// Represents an action to set fields from a form. Inherits from <c>SetFieldsAction</c>
	/// </summary>
	[Guid("B90D52DD-E4BF-44df-9976-9823C2EAAFA0")]
	[ProgId("DORVIMEX.ARSystem.SetFieldsFromForm")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class SetFieldsFromForm : DORVIMEX.ARSystem.SetFieldsAction
	{
		/// <summary>
		/// Stored as text; converted to and from the raw qualifier with the server's format and
		/// parse calls, against the remote and local forms.
		/// </summary>
		private string                  _setIfQual;
		private uint					_noMatchOption;
		private uint					_multiMatchOption;
	
		/// <summary>
		/// Default constructor for <see cref="DORVIMEX.ARSystem.SetFieldsFromForm"/> class.
		/// </summary>
		public SetFieldsFromForm() : base()
		{}
		
		/// <summary>
		/// For internal use only.
		/// </summary>
		internal SetFieldsFromForm (object[] rawData, Server server) : base(rawData, server)
		{
		}
		
		//
		//method in conforming with host Client
		//
		internal static object ToVariant(object given, Server server)
		{
			SetFieldsAction castGiven  = given as SetFieldsAction;		
			if(castGiven == null)
			{
				return given;
			}
			// All conversion for this type happens in the base method's SetFieldsFromForm branch.
			return (object[])SetFieldsAction.ToVariant(given, server);
		}

		/// <summary>
		/// Condition to qualify form.
		/// </summary>
		public string SetIfQualification
		{
			get {return _setIfQual;}
			set {_setIfQual = value;}
		}
		/// <summary>
		/// No match option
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
