/*
 * Turns the text of one ARX field value into a .NET object, with one subclass per data type
 * overriding ReadValue. Callers pick the reader for a field's type and pass it the raw string, and
 * no reader keeps state between calls. The char reader also holds the paired escape and unescape
 * routines for backslash, CR and LF.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace DORVIMEX.ARSystem
{
  /// <summary>
  /// Reads a field value back from its ARX text.
  /// </summary>
  internal abstract class ARXDataTypeReader
  {
    internal abstract object ReadValue(string val);
  }

  internal class ARXCharReader : ARXDataTypeReader
  {
    internal ARXCharReader()
    {
    }

    public static string UnescapeString(string val)
    {
      // Matches either a backslash plus the next character or one non-backslash character, so each
      // escape pair is handled as a unit; for example, backslash, backslash, n becomes a literal
      // backslash followed by n.
      Regex regex = new Regex(@"\\.|[^\\]");
      return regex.Replace(val, new MatchEvaluator(UnescapeMatch));
    }

    public static string EscapeString(string val)
    {
      Regex regex = new Regex(@"\\|\x0D|\x0A");
      return regex.Replace(val, new MatchEvaluator(EscapeMatch));
    }

    private static string UnescapeMatch(Match match)
    {
      if (match.Value == "\\\"") return "\"";
      if (match.Value == "\\n") return "\n";
      if (match.Value == "\\r") return "\r";
      if (match.Value == "\\\\") return "\\";
      // Unknown escapes and plain characters pass through unchanged.
      return match.Value;
    }

    private static string EscapeMatch(Match match)
    {
      if (match.Value == "\\") return "\\\\";
      if (match.Value == "\n") return "\\n";
      if (match.Value == "\r") return "\\r";
      return match.Value;
    }

    override internal object ReadValue(string val)
    {
      return UnescapeString(val);
    }
  }

  internal class ARXAttachmentReader : ARXDataTypeReader
  {
    internal ARXAttachmentReader()
    {
    }

    override internal object ReadValue(string val)
    {
      // Drops a leading run of digits and the single space after it, keeping the rest as the name;
      // "12 report.pdf" gives "report.pdf", and text without that prefix is returned as is.
      Regex nameRegex = new System.Text.RegularExpressions.Regex("^([0-9]+) (.*)$");
      return nameRegex.Replace(val, "$2");
    }
  }


  internal class ARXTimeReader : ARXDataTypeReader
  {
    internal ARXTimeReader()
    {
    }

    override internal object ReadValue(string val)
    {
      // A negative or non-numeric value throws from Convert.ToUInt32 before any date conversion.
      return Util.GetDateTime(Convert.ToUInt32(val));
    }
  }

  internal class ARXCurrencyReader : ARXDataTypeReader
  {
    internal ARXCurrencyReader()
    {
    }

    override internal object ReadValue(string val)
    {
      return CurrencyValue.Decode(val);
    }
  }

  internal class ARXIntegerReader : ARXDataTypeReader
  {
    internal ARXIntegerReader()
    {
    }

    override internal object ReadValue(string val)
    {
      // Throws on non-numeric text or values outside the Int32 range; null text yields 0.
      return Convert.ToInt32(val);
    }
  }

  internal class ARXEnumReader : ARXDataTypeReader
  {
    internal ARXEnumReader()
    {
    }

    override internal object ReadValue(string val)
    {
      // Returns a two-element array pairing the Enum type code with the value, not a bare int.
      return new Object[] { (int)ARDataType.Enum, Convert.ToInt32(val) };
    }
  }

  internal class ARXRealReader : ARXDataTypeReader
  {
    internal ARXRealReader()
    {
    }

    override internal object ReadValue(string val)
    {
      // Parsing follows the current culture's number format.
      return Convert.ToDouble(val);
    }
  }

  internal class ARXDecimalReader : ARXDataTypeReader
  {
    internal ARXDecimalReader()
    {
    }

    override internal object ReadValue(string val)
    {
      return Util.ToDecimal(val);
    }
  }

  internal class ARXDiaryReader : ARXDataTypeReader
  {
    internal ARXDiaryReader()
    {
    }

    override internal object ReadValue(string val)
    {
      return DiaryList.Decode(val);
    }
  }

}
