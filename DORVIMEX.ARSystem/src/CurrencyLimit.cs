/*
 * Holds a currency field's limits: a low and a high bound kept as text, a precision, and two lists
 * of currencies. createInstance builds one from the server's raw array by position, in the same 0
 * to 4 order that the field attributes give. It turns the two nested arrays into lists through the
 * type manager.
 */
namespace DORVIMEX.ARSystem
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;

	[ClassInterface(ClassInterfaceType.AutoDual), ProgId("DORVIMEX.ARSystem.CurrencyLimit"), Guid("2ea114ba-15e5-4f5c-845e-eab9ef97b84f"), ARStructTypeInfo(Name="ARCurrencyLimitStruct", NumberOfMembers=5)]
	public class CurrencyLimit : Limit
	{
		public CurrencyLimit()
		{
		}

		/// <summary>
		/// Reads slots 0 to 4 with direct casts. A slot of another type, or a null precision,
		/// throws instead of returning a limit.
		/// </summary>
		internal static CurrencyLimit createInstance(object[] rawData, Server server)
		{
			CurrencyLimit limit = new CurrencyLimit();

			limit.RangeLow = (string)Util.GetAt(rawData, new int[] { 0 });
			limit.RangeHigh = (string)Util.GetAt(rawData, new int[] { 1 });
			limit.Precision = (int)Util.GetAt(rawData, new int[] { 2 });
			limit.FunctionalCurrencies = ARTypeMgr.Instance.ArrayListFromVariant(System.Type.GetType("Unknown"), (object[])Util.GetAt(rawData, new int[] { 3 }), server);
			limit.AllowableCurrencies = ARTypeMgr.Instance.ArrayListFromVariant(System.Type.GetType("Unknown"), (object[])Util.GetAt(rawData, new int[] { 4 }), server);

			return limit;
		}
		#region fields

		[ARStructMemTypeInfo(Name="rangeLow", Offset=0)]
		private string _rangeLow;
		[ARStructMemTypeInfo(Name="rangeHigh", Offset=1)]
		private string _rangeHigh;
		[ARStructMemTypeInfo(Name="precision", Offset=2)]
		private int _precision;
		[ARStructMemTypeInfo(Name="functionalCurrencies", Offset=3)]
		private ArrayList _functionalCurrencies;
		[ARStructMemTypeInfo(Name="allowableCurrencies", Offset=4)]
		private ArrayList _allowableCurrencies;
		#endregion

		#region properties
		public string RangeLow 
		{
			get {return _rangeLow;}
			set {_rangeLow = value;}
		}
			
		public string RangeHigh 
		{
			get {return _rangeHigh;}
			set {_rangeHigh = value;}
		}
			
		public int Precision 
		{
			get {return _precision;}
			set {_precision = value;}
		}

		public ArrayList FunctionalCurrencies 
		{
			get {return _functionalCurrencies;}
			set {_functionalCurrencies = value;}
		}

		public ArrayList AllowableCurrencies 
		{
			get {return _allowableCurrencies;}
			set {_allowableCurrencies = value;}
		}
		#endregion
	}
}
