/*
 * Object models for the schema types a form can have. The shared ARForm base turns slot 18 of the
 * raw schema array into a property dictionary. Each subclass reads its own extra values from the
 * nested path {4, 1, n}, where n picks the member. The parameterless constructors give COM callers
 * an empty object. The internal constructors fill one from server data, with the base constructor
 * always running first.
 */
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Base of the form classes: the part of ARSchemaInfoStruct that every schema type has. The raw
	/// data is the ARGetSchema argument array, whose object property list is at position 18.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[GuidAttribute("0b6e1f5d-2c47-4a39-8e0f-7d3a5c9b1e24")]
	public abstract class ARForm
	{
		private IDictionary _objPropList;

		protected ARForm()
		{
			// An empty HybridDictionary means Properties is not null for forms built without
			// server data.
			_objPropList = new HybridDictionary();
		}

		internal ARForm(object[] rawData, Server server)
		{
			// Each entry of the list in slot 18 becomes one dictionary item. The type names and
			// index arrays tell ARTypeMgr to take element 0 as the System.Int32 key and element 1
			// as the ARValue.
			_objPropList = ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(typeof(HybridDictionary), "System.Int32", new int[] { 0 }, "ARValue", new int[] { 1 }, (object[])Util.GetAt(rawData, 18), server);
		}

		/// <summary>
		/// Object properties keyed by their int property id.
		/// </summary>
		public IDictionary Properties
		{
			get { return _objPropList; }
		}
	}

	/// <summary>
	/// Regular form: it adds nothing beyond the base properties.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[GuidAttribute("07825cc9-3bd0-44e2-aa6e-973ba38c2f36")]
	[ProgId("DORVIMEX.ARSystem.RegularForm")]
	public class RegularForm : ARForm
	{
		public RegularForm()
		{
		}

        /// <param name="rawData">ARSchemaInfoStruct</param>
        internal RegularForm(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
	}
 
	/// <summary>
	/// Join form: it holds two member form names, a join qualification and an option value, all
	/// read from slot 4, element 1.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[GuidAttribute("8ea11dfa-16f4-4e17-9c78-37db90979701")]
	[ProgId("DORVIMEX.ARSystem.JoinForm")]
	public class JoinForm : ARForm
	{
		#region Members

		private string _memberA;
		private string _memberB;
		private object _joinQual;
		private uint _option;

		#endregion

		public JoinForm()
		{
		}

		/// <param name="rawData">ARSchemaInfoStructList</param>
		internal JoinForm(object[] rawData, Server server) : base(rawData, server)
		{
			//  Initialization
            MemberA = (string)Util.GetAt(rawData, new int[] { 4, 1, 0 });
            MemberB = (string)Util.GetAt(rawData, new int[] { 4, 1, 1 });
            // The qualification is kept as the raw object from the array; it is not converted to
            // text.
            Qualification = Util.GetAt(rawData, new int[] { 4, 1, 2 });
            // The unboxing cast needs the boxed value to be exactly a uint; any other numeric type
            // throws InvalidCastException.
            Option = (uint)Util.GetAt(rawData, new int[] { 4, 1, 3 });
		}

		#region Getters and Setters
		
		public string MemberA
		{
			get
			{
				return _memberA;
			}
			set
			{
				_memberA = value;
			}
		}

		public string MemberB
		{
			get
			{
				return _memberB;
			}
			set
			{
				_memberB = value;
			}
		}

		public object Qualification
		{
			get
			{
				return _joinQual;
			}
			set
			{
				_joinQual = value;
			}
		}

		public uint Option
		{
			get
			{
				return _option;
			}
			set
			{
				_option = value;
			}
		}

		#endregion
	}

	/// <summary>
	/// Display-only form: like RegularForm, it carries only the base properties.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[GuidAttribute("48f86a13-1183-49e3-87cf-1139c6f87b4d")]
	[ProgId("DORVIMEX.ARSystem.DisplayOnlyForm")]
	public class DisplayOnlyForm : ARForm
	{
		public DisplayOnlyForm()
		{
		}

        /// <param name="rawData">ARSchemaInfoStructList</param>
        internal DisplayOnlyForm(object[] rawData, Server server)
            : base(rawData, server)
        {
        }
    }

	/// <summary>
	/// View form: it reads its table name and key field from members 0 and 1 under slot 4, element
	/// 1.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[GuidAttribute("c957095e-d99c-4190-b68c-a72390d7cf8f")]
	[ProgId("DORVIMEX.ARSystem.ViewForm")]
	public class ViewForm : ARForm
	{
		#region Members

		private string _tableName;
		private string _keyField;

		#endregion

		public ViewForm()
		{
		}
		
		/// <param name="rawData">ARSchemaInfoStructList</param>
		internal ViewForm(object[] rawData, Server server) : base(rawData, server)
		{
			// Initialization
			TableName = (string)Util.GetAt(rawData, new int[] { 4, 1, 0 });
			// Both casts are plain string casts, so a null element simply leaves the property
			// null.
			KeyField  = (string)Util.GetAt(rawData, new int[] { 4, 1, 1});
		}

		#region Getters & Setters
		
		public string TableName
		{
			get
			{
				return _tableName;
			}
			set
			{
				_tableName = value;
			}
		}

		public string KeyField
		{
			get
			{
				return _keyField;
			}
			set
			{
				_keyField = value;
			}
		}

		#endregion
	}

	/// <summary>
	/// Vendor form: it reads its vendor name from member 0 and its table name from member 1 under
	/// slot 4, element 1.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[GuidAttribute("958114ee-11e1-4428-a4fe-a45524e016b9")]
	[ProgId("DORVIMEX.ARSystem.VendorForm")]
	public class VendorForm : ARForm
	{
		#region Members

		private string _vendorName;
		private string _tableName;

		#endregion

		public VendorForm()
		{
		}

        /// <param name="rawData">ARSchemaInfoStructList</param>
        internal VendorForm(object[] rawData, Server server)
            : base(rawData, server)
        {
            // Initialization
            VendorName = (string)Util.GetAt(rawData, new int[] { 4, 1, 0 });
            // The raw index order is vendor name first, then table name; swapping the indexes
            // would swap the two values.
            TableName = (string)Util.GetAt(rawData, new int[] { 4, 1, 1 });
        }

		#region Getters & Setters

		public string VendorName
		{
			get
			{
				return _vendorName;
			}
			set
			{
				_vendorName = value;
			}
		}

		public string TableName
		{
			get
			{
				return _tableName;
			}
			set
			{
				_tableName = value;
			}
		}
		#endregion
	}
}
