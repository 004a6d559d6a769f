using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Sort info structure.
	/// </summary>
	[Guid("0684D10A-CD3E-4c37-AC7B-F9461C9CA86A")]
	[ProgId("DORVIMEX.ARSystem.SortInfo")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ARStructTypeInfoAttribute(Name="ARSortStruct", NumberOfMembers=2)]
	public class SortInfo
	{
		[ARStructMemTypeInfoAttribute(Name = "fieldId", Offset = 0)]
		private int _fieldId;
		[ARStructMemTypeInfoAttribute(Name = "order", Offset = 1)]
		private int _order;
		
	        /// <summary>
		/// Sort Constants
		/// </summary>
		/// <seealso cref="SortInfo"/>
		[Guid("29B218A3-F6BE-4730-BAF6-B786C63C272D")]
		public enum SortOrder
		{
			Ascending = 1,
			Descending =2
		}
		
		/// <summary>
		/// Default constructor for <see cref="DORVIMEX.ARSystem.SortInfo"/> class.
		/// </summary>
		public SortInfo ()
		{

		}
		/// <summary>
		/// Creates a <see cref="DORVIMEX.ARSystem.SortInfo"/> object with the given parameters
		/// </summary>
		/// <param name="fieldId">Field id to sort on</param>
		/// <param name="order"><see cref="DORVIMEX.ARSystem.SortInfo.SortOrder"/> either ascending or descending.</param>		
		public SortInfo(int fieldId, SortInfo.SortOrder order)
		{	
			_fieldId = fieldId;
			_order = (int)order;
		}
		/// <summary>
		/// Creates a <see cref="DORVIMEX.ARSystem.SortInfo"/> object with the given parameters
		/// </summary>
		/// <param name="fieldId">Field id to sort on</param>
		/// <param name="order"><see cref="DORVIMEX.ARSystem.SortInfo.SortOrder"/> either ascending or descending as Constants from <see cref="DORVIMEX.ARSystem.Constants"/>. Any object other than these -constants would cause exception while use with API call.</param>		
		public SortInfo(int fieldId, object order)
		{	
			_fieldId = fieldId;
			// Accepts any value convertible to an integer, including ones with no SortOrder
			// member; such values are kept as they are.
			_order = System.Convert.ToInt32(order);
		}
		/// <summary>
		/// Field Id of the <see cref="DORVIMEX.ARSystem.SortInfo"/> object.
		/// </summary>
		public int FieldId
		{
			get {return _fieldId;}
			set {_fieldId = value;}
		}
		/// <summary>
		/// Sorting order either ascending or descending.
		/// </summary>
		public SortInfo.SortOrder Order
		{
			// Values other than 1 or 2 come back as undefined enum members rather than throwing.
			get {return (SortInfo.SortOrder)_order;}
			set {_order = (int)value;}
		}
	}
}
