using System;
using System.Collections;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Writes a field value the way an ARX file holds it. Writers are stateless singletons shared
	/// through factoryMap, as with XMLDataTypeWriter.
	/// </summary>
	internal abstract class ARXDataTypeWriter
	{
		protected static Hashtable factoryMap;

		static ARXDataTypeWriter()
		{
			factoryMap = new Hashtable();
			factoryMap.Add("CHAR", new ARXCharWriter());
			factoryMap.Add("ATTACH", new ARXAttachmentWriter());
			factoryMap.Add("TIME", new ARXTimeWriter());
			factoryMap.Add("CURRENCY", new ARXCurrencyWriter());
			// DATE and TIMEOFDAY are stored as plain integers, so they reuse the integer writer.
			factoryMap.Add("DATE", new ARXIntegerWriter());
			factoryMap.Add("TIMEOFDAY", new ARXIntegerWriter());
			factoryMap.Add("INTEGER", new ARXIntegerWriter());
			factoryMap.Add("ENUM", new ARXEnumWriter());
			factoryMap.Add("REAL", new ARXRealWriter());
			factoryMap.Add("DECIMAL", new ARXDecimalWriter());
			factoryMap.Add("DIARY", new ARXDiaryWriter());
		}

		/// <summary>
		/// Maps a numeric data type code to its factoryMap key; codes with no writer give "U".
		/// </summary>
		internal static string GetDataTypeString(uint dataType)
		{
			return XMLDataTypeWriter.GetDataTypeString(dataType);
		}

		/// <summary>
		/// An unknown code throws and never returns null.
		/// </summary>
		internal static ARXDataTypeWriter CreateWriter(uint dataType)
		{
			string key = GetDataTypeString(dataType);
			if (!factoryMap.ContainsKey(key))
			{
				throw new Exception("ARXDataTypeWriter not defined for type " + dataType);
			}
			return (ARXDataTypeWriter)factoryMap[key];
		}

		internal abstract string WriteValue(object obj);
	}

	/// <summary>
	/// Reads a field value back from its ARX text.
	/// </summary>
	internal abstract class ARXDataTypeReader
	{
		internal abstract object ReadValue(string val);
	}
}
