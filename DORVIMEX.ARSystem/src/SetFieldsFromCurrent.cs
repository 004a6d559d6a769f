using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem {

	/// <summary>
	/// Represents an action to set fields of an entry of an AR form in current context.
	/// Inherits from <c>SetFieldsAction</c>
	/// </summary>
	[Guid("90E068F3-8CD9-46df-8285-137D5711BDC0")]
	[ProgId("DORVIMEX.ARSystem.SetFieldsFromCurrent")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class SetFieldsFromCurrent : DORVIMEX.ARSystem.SetFieldsAction
	{

		/// <summary>
		/// Default constructor for <see cref="DORVIMEX.ARSystem.SetFieldsFromCurrent"/> class.
		/// </summary>
		public SetFieldsFromCurrent()
			: base()
		{
		}
		
		/// <summary>
		/// For internal use only.
		/// </summary>
		internal SetFieldsFromCurrent (object[] rawData, Server server) : base(rawData, server)
		{
			// Both names are fixed after the base constructor, overriding whatever it resolved.
			FromServer = "CURRENT SCREEN";
			ReadValuesFrom = "CURRENT SCREEN";
		}
		
		//
		//method in conforming with host Client
		internal static object ToVariant(object given, Server server)
		{
			SetFieldsAction castGiven  = given as SetFieldsAction;		
			if(castGiven == null)
			{
				return given;
			}

			// Adds nothing to the base conversion; the subclass branch there handles this type.
			return (object[])SetFieldsAction.ToVariant(given, server);
		}
	}
}
