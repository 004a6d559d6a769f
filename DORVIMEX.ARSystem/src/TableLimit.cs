/*
 * Carries seven settings (column count, qualifier, retrieve maximum, form, server, sample form and
 * sample server) on top of what Limit provides. Each is a plain get/set property with no checks.
 * The struct attribute counts seven members, matching the fields tagged with offsets 0 to 6.
 */
using System;

using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem {
	/// <summary>
	/// Summary description for ARTableLimit.
	/// </summary>
	[Guid("18ed2d54-370a-4d10-90f3-c6d6b3b41a2a"), ClassInterface(ClassInterfaceType.AutoDual), ProgId("DORVIMEX.ARSystem.TableLimit")]
	[ARStructTypeInfo(Name="ARTableLimitsStruct", NumberOfMembers=7)]
	public class TableLimit : Limit
	{
		/// <summary>
		/// The field is unsigned, so a negative count cannot be stored.
		/// </summary>
		[ARStructMemTypeInfo (Name="numColumns", Offset=0)]
		uint _numColumns;
		[ARStructMemTypeInfo (Name="qualifier", Offset=1)]
		object _qualifier;
		[ARStructMemTypeInfo (Name="maxRetrieve", Offset=2)]
		uint _maxRetrieve;
		[ARStructMemTypeInfo (Name="form", Offset=3)]
		string _form;
		[ARStructMemTypeInfo (Name="server", Offset=4)]
		string _server;
		[ARStructMemTypeInfo (Name="sampleForm", Offset=5)]
		string _sampleForm;
		[ARStructMemTypeInfo (Name="sampleServer", Offset=6)]
		string _sampleServer;

		public TableLimit() 
		{
		}

		public uint NumberOfColumns
		{
			get {
				return _numColumns;
			}
			set
			{
				_numColumns = value;
			}
		}

		public object Qualifier
		{
			get {
				return _qualifier;
			}
			set
			{
				_qualifier = value;
			}
		}

		public uint MaxRetrieve
		{
			get {
				return _maxRetrieve;
			}
			set
			{
				_maxRetrieve = value;
			}
		}

		public string Form
		{
			get {
				return _form;
			}
			set
			{
				_form = value;
			}
		}

		public string Server
		{
			get {
				return _server;
			}
			set
			{
				_server = value;
			}
		}

		public string SampleForm
		{
			get {
				return _sampleForm;
			}
			set
			{
				_sampleForm = value;
			}
		}

		public string SampleServer
		{
			get {
				return _sampleServer;
			}
			set
			{
				_sampleServer = value;
			}
		}

	}
}
