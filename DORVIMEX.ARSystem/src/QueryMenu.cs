namespace DORVIMEX.ARSystem
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;

 	/// <summary>
	/// Maps to the C structure ARQueryListStruct.  The menu items are built from
	/// the label fields of the entries matching a query.
	/// </summary>
	[Guid("96da343e-ff2d-4ed4-b1b3-d4e16d3a367b")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.QueryMenu")]    
	public class QueryMenu : Menu
	{
		#region Private Fields
		[ARStructMemTypeInfo(Name = "form", Offset=0)]
		private string _form;

		[ARStructMemTypeInfo(Name = "server", Offset=1)]
		private string _server;

		[ARStructMemTypeInfo(Name = "qualification", Offset=2)]
		private string _qualification;

		[ARStructMemTypeInfo(Name = "labelFieldss", Offset=3)]
		private ArrayList _labelFields;

		[ARStructMemTypeInfo(Name = "valueField", Offset=4)]
		private uint _valueField;

		[ARStructMemTypeInfo(Name = "sortOnLabel", Offset=5)]
		private bool _sortOnLabel;


		[ARStructMemTypeInfo(Name = "sampleForm", Offset=6)]
		private string _sampleForm;


		[ARStructMemTypeInfo(Name = "sampleServer", Offset=7)]
		private string _sampleServer;
		#endregion private fields

		#region public interfaces

		public QueryMenu()
		{ 
		}

		/// <summary>
		/// Initializes a QueryMenu instance with raw API data.
		/// </summary>
		/// <param name="rawData">raw API data from ARGetCharMenu().</param>
		/// <param name="server">the DORVIMEX.ARSystem.Server instance from which this object is being created.</param>
		internal QueryMenu(Object[] rawData, Server server) : base(rawData, server) 
		{
			// The query-menu data is nested at [5,1] of the menu's raw data, and the base
			// constructor reads the outer layer.
			rawData = (Object[]) Util.GetAt(rawData, new int[] { 5, 1 });
			this.Form = (string) Util.GetAt(rawData, new int[] { 0 });
			this.Server = (string) Util.GetAt(rawData, new int[] { 1 });	
			this.SampleForm = (string) Util.GetAt(rawData, new int[] { 6 });
			this.SampleServer = (string) Util.GetAt(rawData, new int[] { 7 });
			// A "$...$" form is a runtime value, so the qualification is formatted against the
			// sample form. A null Form throws here.
			this.Qualification		= server.FormatQualification((this.Form.StartsWith("$") && this.Form.EndsWith("$")) ? this.SampleForm : this.Form, Util.GetAt(rawData, new int[] { 2 }));
			this.LabelFields		= ARTypeMgr.Instance.ArrayListFromVariant(Type.GetType("System.UInt32"), (Object[]) Util.GetAt(rawData, new int[] { 3 }), server);
			this.ValueField			= (uint) Util.GetAt(rawData, new int[] { 4 });		    
			// Any nonzero raw value means the list is sorted by label.
			this.SortOnLabel		= (Convert.ToInt32(Util.GetAt(rawData, new int[] { 5 })) == 0 ? false : true);

		}
		#endregion

		#region Properties
		/// <summary>
		/// The form against which the query is run.
		/// </summary>
		public string Form
		{
			get { return _form; }
			set { _form = value; }
		}

		/// <summary>
		/// The server against which the query is run.
		/// </summary>
		public string Server
		{
			get { return _server; }
			set { _server = value; }
		}
 
		/// <summary>
		/// The qualification for the search.
		/// </summary> 
		public string Qualification
		{
			get { return _qualification; }
			set { _qualification = value; }
		} 

		/// <summary>
		/// The list of fields the user sees from which he/she makes a choice.
		/// </summary>
		public ArrayList LabelFields
		{
			get { return _labelFields; }
			set { _labelFields = value; }
		}

		/// <summary>
		/// The field whose value is returned for the chosen item.
		/// </summary>
		public uint ValueField
		{
			get { return _valueField; }
			set { _valueField = value; }
		}

		/// <summary>
		/// Indicates a sort should be performed on the list of menu items.
		/// </summary>
		public bool SortOnLabel
		{
			get { return _sortOnLabel; }
			set { _sortOnLabel = value; }
		}

		/// <summary>
		/// The SampleForm for the menu.
		/// </summary>
		public string SampleForm	
		{
			get { return _sampleForm; }
			set { _sampleForm = value; }
		}

		/// <summary>
		/// The SampleServer for the menu.
		/// </summary>
		public string SampleServer	
		{
			get { return _sampleServer; }
			set { _sampleServer = value; }
		}

		#endregion

	}
}
