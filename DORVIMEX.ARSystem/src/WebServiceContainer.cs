/*
 * Holds a web service container's settings: four text values and two lists, one of operations and
 * one of mappings. LoadRefs reads each reference by type into those members and adds one list item
 * per operation or mapping entry. SaveRefs clears the references and writes everything back in a
 * fixed order. Initialize must run before LoadRefs because it creates the two lists that LoadRefs
 * appends to.
 */
namespace DORVIMEX.ARSystem
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Collections.Specialized;
	
	[ClassInterface(ClassInterfaceType.AutoDual), ProgId("DORVIMEX.ARSystem.WebServiceContainer"), Guid("8671cf4c-6094-4c84-96a4-0f0b66034f2c")]
	public class WebServiceContainer : Container
	{
		public WebServiceContainer()
		{
			Initialize();
		}

		/// <summary>
		/// The base constructor supplies the references that LoadRefs then reads.
		/// </summary>
		internal WebServiceContainer(object[] rawData, Server server) : base(rawData, server)
		{
			Initialize();
			LoadRefs(server);
		}

		#region properties
		public string WebServiceProperties
		{
			get { return _webServiceProperties; }
			set { _webServiceProperties = value; }
		}

		public string XmlSchemaLocation
		{
			get { return _xmlSchemaLocation; }
			set { _xmlSchemaLocation = value; }
		}

		public string WSDL
		{
			get { return _wsdl; }
			set { _wsdl = value; }          
		}

		public string PublishLocation
		{
			get { return _publishLocation; }
			set { _publishLocation = value; }          
		}

		public ArrayList Operations
		{
			get { return _operations; }
			set { _operations = value; }          
		}

		public ArrayList Mappings
		{
			get { return _mappings; }
			set { _mappings = value; }          
		}
		#endregion 

		private void Initialize()
		{
			_operations = new ArrayList();
			_mappings = new ArrayList();
			// A new container starts with its references flagged as modified.
			MembersModified = new BitVector32(MembersModified.Data | (int)ContainerMembersModifiedBitVector32.ContainerRefsModifiedBitVector32);
		}

		internal void LoadRefs(Server server)
		{
			for (int i = 0, n = _references.Count; i < n; i ++)
			{
				if ((_references[i] as Reference) == null)
				{
					continue;
				}

				ExternalReference extRef = (this._references[i] as ExternalReference);

				switch(((Reference)this._references[i]).ReferenceType)
				{
					// The web service entry itself carries nothing this class keeps.
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_WEBSERVICE:
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_WEBSERVICE_PROPERTIES:
						// A plain reference with no value sets the text to empty. A later entry of
						// the same type overwrites an earlier one.
						_webServiceProperties = (extRef != null) ? extRef.Value.ToString() : "";
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_OPERATION:
						// Each entry adds one operation, so repeated entries build the list in
						// reference order.
						_operations.Add(extRef.Value.ToString());
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_XML_SCHEMA_LOCATION:
						_xmlSchemaLocation = (extRef != null) ? extRef.Value.ToString() : "";
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_MAPPING:
						_mappings.Add(extRef.Value.ToString());
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_WEBSERVICE_WSDL:
						_wsdl = (extRef != null) ? extRef.Value.ToString() : "";
						break;
					case (int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_PUBLISH_WSDL_LOC:
						_publishLocation = (extRef != null) ? extRef.Value.ToString() : "";
						break;

				}
			}
		}

		internal void SaveRefs(Server server)
		{
			// Each single-value setting is written once, even when empty, while operations and
			// mappings get one entry per list item.
			MembersModified = new BitVector32(MembersModified.Data | (int)ContainerMembersModifiedBitVector32.ContainerRefsModifiedBitVector32);
			
			this._references.Clear();

			ExternalReference extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_WEBSERVICE_PROPERTIES);
			extRef.Value = this.WebServiceProperties;
			AddItem(extRef);

			// Operations are written in list order, and LoadRefs appends them back in the same
			// order, so a save followed by a load keeps the order.
			for (int i = 0, n = this.Operations.Count; i < n; i ++)
			{
				extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_OPERATION);
				extRef.Value = this.Operations[i];
				AddItem(extRef);
			}

			extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_XML_SCHEMA_LOCATION);
			extRef.Value = this.XmlSchemaLocation;
			AddItem(extRef);

			// Mappings follow the schema location and round-trip in list order like the
			// operations.
			for (int i = 0, n = this.Mappings.Count; i < n; i ++)
			{
				extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_MAPPING);
				extRef.Value = this.Mappings[i];
				AddItem(extRef);
			}

			extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_WEBSERVICE_WSDL);
			extRef.Value = this.WSDL;
			AddItem(extRef);

			extRef = new ExternalReference((int)ARServerDefs.AR_PACK_OBJ_TYPE.AR_PACKING_OBJ_PUBLISH_WSDL_LOC);
			extRef.Value = this.PublishLocation;
			AddItem(extRef);
		}

		#region fields
		private string _webServiceProperties;
		private ArrayList _operations;
		private string _xmlSchemaLocation;
		private ArrayList _mappings;
		private string _wsdl;
		private string _publishLocation;
		#endregion
	}
}
