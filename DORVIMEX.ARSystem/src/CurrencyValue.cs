using System;
using System.Text.RegularExpressions;
using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// An object representing a value of a Currency field.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDispatch),
	Guid("eb61f2cd-85ba-4c4b-b0a2-e2791675c86c"),
	ProgId("DORVIMEX.ARSystem.CurrencyValue"),
	ARStructTypeInfo(Name="ARCurrencyStruct", NumberOfMembers=4)]
	public class CurrencyValue
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public CurrencyValue ()
        : base() {
			// Defaults to 1970-01-01 so ConversionDate has a defined value when no conversion date
			// is given.
			ConversionDate = new DateTime(1970, 1, 1);
			// The list starts empty so SetFunctionalValue and Encode can run on a fresh instance
			// without a null check.
			_funcList = new ArrayList();
		}
				
		/// <summary>
		/// Constructor.
		/// </summary>
		public CurrencyValue (decimal val, string code)
        : this() {
			Value = val;
			CurrencyCode = code;
		}

		/// <summary>
		/// Internal constructor.
		/// </summary>
		internal CurrencyValue(object[] rawData, Server server)
        : this() {
			// rawData follows the four struct members in order: amount, currency code, conversion
			// timestamp, functional-currency list.
			Value = Util.ToDecimal(Util.GetAt(rawData, 0));
			CurrencyCode = (string) Util.GetAt(rawData, 1);
			ConversionDate = Util.GetDateTime(Convert.ToUInt32(Util.GetAt(rawData, 2)));
			// The list is copied into a new ArrayList, so later SetFunctionalValue calls change
			// only this instance's list.
			FunctionalCurrencies = new ArrayList((object []) Util.GetAt(rawData, 3));
		}

		/// <summary>
		/// Creates an instance of this class.
		/// </summary>
		internal static CurrencyValue createInstance(object[] rawData, Server server) {
			return new CurrencyValue(rawData, server);
		}
							
		/// <summary>
		/// Offset values give each member's position in the raw struct array and must match the
		/// indexes read by the internal constructor.
		/// </summary>
		[ARStructMemTypeInfo(Name="value", Offset=0)]
		private string _value;
		/// <summary>
		/// Gets or sets the amount of this currency value.
		/// </summary>
		public decimal Value {
			get { return Util.ToDecimal(_value); }
			// The amount is kept as a string because the struct member "value" is a string; the
			// getter converts it back through Util.ToDecimal.
			set { _value = value.ToString(); }
		}
		
		/// <summary>
		/// Sets the value for a given functional currency.
		/// </summary>
		public void SetFunctionalValue(string code, decimal val) {
			// Each entry is an object[] of {amount, code}, in that order; Encode writes index 0
			// before index 1 and relies on it.
			_funcList.Add(new object[] {val, code});
		}
		
		[ARStructMemTypeInfo(Name="currencyCode", Offset=1)]
		private string _currencyCode;
		/// <summary>
		/// Gets or sets the code of the currency.
		/// </summary>
		public string CurrencyCode {
			get { return _currencyCode; }
			set { _currencyCode = value; }
		}
		
		[ARStructMemTypeInfo(Name="conversionDate", Offset=2)]
		private DateTime _conversionDate;
		/// <summary>
		/// Gets or sets the date of a currency conversion from the default
		/// currency to the currency specified by <code>CurrencyCode</code>.
		/// </summary>
		public DateTime ConversionDate {
			get { return _conversionDate; }
			set { _conversionDate = value; }
		}
		
		/// <summary>
		/// IsList marks this member as a list of object entries, each shaped like the pairs added
		/// by SetFunctionalValue.
		/// </summary>
		[ARStructMemTypeInfo(Name="funcList", IsList=true, MemberType="object", Offset=3)]
		private ArrayList _funcList;
		/// <summary>
		/// Gets or sets a list of functional currencies.
		/// </summary>
		public ArrayList FunctionalCurrencies {
			get { return _funcList; }
			set { _funcList = value; }
		}

		public override string ToString() {
			return string.Format("{0} {1}", Value, CurrencyCode);
		}
		
		/// <summary>
		/// Parses the char-4-separated form written by Encode. A string that does not match returns
		/// a default instance instead of throwing.
		/// </summary>
		internal static CurrencyValue Decode(string val)
		{
			// "\x004" is the single character 4, the same separator Encode writes. Groups 1 and 2
			// are the amount and code; group 3 is the rest.
			Regex r = new Regex("^([^\x004]+)\x004([^\x004]+)(.*)");
			CurrencyValue cv = new CurrencyValue();
			
			if (r.IsMatch(val))
			{
				cv.Value = Util.ToDecimal(r.Replace(val, "$1"));
				cv.CurrencyCode = r.Replace(val, "$2");
				string rest = r.Replace(val, "$3");
				// The conversion date is the first all-digit field after the code; anything else
				// leaves the default 1970 date.
				r = new Regex("\x004([0-9]+)\x004(.*)");
				
				if (r.IsMatch(rest))
				{
					string cdate = r.Replace(rest, "$1");
					cv.ConversionDate = Util.GetDateTime(Convert.ToUInt32(cdate));
					
					rest = r.Replace(rest, "$2");
					// Drops the functional-currency count, which Encode writes after the
					// timestamp; the pairs that follow are counted by the loop.
					r = new Regex("[0-9]+(\x004.*)");
					rest = r.Replace(rest, "$1");
					
					// (-?[0-9\.]*)\x004 matches empty values without it capturing the 3-letter currency
					r = new Regex("\x004(-?[0-9\\.]*)\x004([A-Z][A-Z][A-Z])(.*)");
					// Each pass consumes one value/code pair. For example, "␄10.00␄EUR␄␄GBP" adds
					// EUR 10.00 and skips GBP.
					while (r.IsMatch(rest))
					{
						string value = r.Replace(rest, "$1");
						string currency = r.Replace(rest, "$2");
						rest = r.Replace(rest, "$3");
						// Pairs with an empty amount are dropped, so they never appear in
						// FunctionalCurrencies.
						if (value.Length > 0) {
							cv.SetFunctionalValue(currency,  Util.ToDecimal(value));
						}
					}
				}
			}
			
			return cv;
		}
		 
		/// <summary>
		/// Output layout: amount, code, timestamp, count, then one amount and code per functional
		/// currency, each followed by char 4. For example, 12.50 USD with one EUR pair gives
		/// "12.50␄USD␄&lt;ts&gt;␄1␄10.00␄EUR␄".
		/// </summary>
		internal string Encode()
		{
			string val = "";
			val += Value;
			val += ((char)4);
			val += CurrencyCode;
			val += ((char)4);
			val += Util.GetARTimestamp(ConversionDate);
			val += ((char)4);
			val += FunctionalCurrencies.Count;
			val += ((char)4);
			
			// Every element must be an object[] of {amount, code}; any other element type throws
			// InvalidCastException here.
			foreach (object[] i in FunctionalCurrencies) {
				val += i[0];
				val += ((char)4);
				val += i[1];
				val += ((char)4);
			}
			
			return val;
		}
	}
}
