using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Action that issues a service request when the Action with which it is associated is executed.
	/// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ARStructTypeInfo(Name = "ARSvcActionStruct", NumberOfMembers = 7)]
	[Guid("3737c186-c73d-43d2-8384-985239b2f8b7")]
	[ProgId("DORVIMEX.ARSystem.ServiceAction")]
    public class ServiceAction : Action
	{
		#region Data Members

		/// <summary>
		/// Fields hold the seven members of ARSvcActionStruct, in the same order as the raw data
		/// array indexes 0 to 6.
		/// </summary>
		private string				_serverName;
		private string				_serviceForm;
		private Int32				_requestIdMap;
		private ArrayList			_inputFieldMapping;
		private ArrayList			_outputFieldMapping;
		private string				_sampleServer;
		private string				_sampleForm;
        
		#endregion



		#region Constructors

		/// <summary>
		/// Initializes an instance of ServiceAction.
		/// </summary>
		public ServiceAction()
		{

		}



		/// <summary>
		/// Initializes an instance of ServiceAction
		/// </summary>
		internal ServiceAction(object[] rawData, Server server)
		{
			// set value of these fields - before parsing AR server names
			server.Session.SecondaryServerName = this.ServerName = (string)Util.GetAt(rawData, new int[] {0});
            // Both values are written to the session before the placeholder checks below, because
            // those checks read and rewrite the session fields, not the action's properties.
            server.Session.CurrentRemoteForm = this.FormName = (string)Util.GetAt(rawData, new int[] {1});  

			// Only "@" or a name ending in "*" is mapped to the primary server here; ToVariant
			// instead accepts "@", "*", "CURRENT SCREEN" and "CURRENT TRANSACTION".
			if(server.Session.SecondaryServerName != null)
			{							
				// HERE WE PARSE THE AR SERVER TO USE THE RIGHT ONE
				if(server.Session.SecondaryServerName.Equals("@") || server.Session.SecondaryServerName.EndsWith("*"))		
				{
					server.Session.SecondaryServerName = server.Session.PrimaryServerName;
				}
			}

			// HERE WE PARSE THE AR FORM TO USE THE RIGHT ONE
			if(server.Session.CurrentRemoteForm != null)		
			{
				// A placeholder form name means the form the workflow is attached to, so the
				// remote form becomes the current local form.
				if(server.Session.CurrentRemoteForm.Equals("@") || server.Session.CurrentRemoteForm.Equals("*") || server.Session.CurrentRemoteForm.Equals("CURRENT SCREEN") || server.Session.CurrentRemoteForm.Equals("CURRENT TRANSACTION"))		
				{
					server.Session.CurrentRemoteForm = server.Session.CurrentLocalForm;
				}
			}
			
			// Convert.ToInt32 turns a null raw value into 0.
			this.RequestIdMap = Convert.ToInt32(Util.GetAt(rawData, new int[] {2}));

			// swap the action form and remote form for the input mapping
			string	tempLocalForm = server.Session.CurrentLocalForm;
			string	tempRemoteForm = server.Session.CurrentRemoteForm;				

			server.Session.CurrentLocalForm = tempRemoteForm;
			server.Session.CurrentRemoteForm = tempLocalForm;				
						
			// BuildFieldAssignmentList requires these outputs; both calls write them and the
			// results are never read.
			bool byLikeIds, isSetToDefaults;	// just used to satisfy the call (plays a role during apply)
            this.InputFieldMapping = Util.BuildFieldAssignmentList
                (
                    Util.GetAt(rawData, new int [] { 3 }),
                    server.Session.GetServer(server.Session.SecondaryServerName),
                    server.Session.CurrentLocalForm,
                    server.Session.CurrentRemoteForm,
                    out byLikeIds, out isSetToDefaults
                );
         

			// Reverse the action form and remote form calculated above
			server.Session.CurrentLocalForm = tempLocalForm;
			server.Session.CurrentRemoteForm = tempRemoteForm;

            this.OutputFieldMapping = Util.BuildFieldAssignmentList
                (
                    Util.GetAt(rawData, new int[] { 4 }),
                    server.Session.GetServer(server.Session.SecondaryServerName),
                    server.Session.CurrentLocalForm,
                    server.Session.CurrentRemoteForm,
                    out byLikeIds, out isSetToDefaults
                );
     
			// The sample server and form are copied raw; they are not resolved here.
			this.SampleServer = (string)Util.GetAt(rawData, new int[] {5});
			this.SampleForm = (string)Util.GetAt(rawData, new int[] {6});
		}		
                internal static ServiceAction createInstance(object[] rawData, Server server)
		    {
			
			    return new ServiceAction(rawData,server);
		   }


		#endregion 



		#region Methods

        /// <summary>
        /// Anything that is not a ServiceAction is returned unchanged, so this can be called on any
        /// action object.
        /// </summary>
        internal static object ToVariant(object given, Server server)
        {
            ServiceAction	action = given as ServiceAction;
            if (action == null)
                return given;

            // Output layout must match the constructor's input layout: 0 server, 1 form, 2 request
            // id field, 3 input list, 4 output list, 5 sample server, 6 sample form.
            object[]	rawdata = new object[7];
            rawdata[0] = action.ServerName;
            rawdata[1] = action.FormName;
            rawdata[2] = action.RequestIdMap;


			// These session writes stay in place after the call returns, so later conversions see
			// them.
			server.Session.PrimaryServerName = server.ServerName;
			server.Session.SecondaryServerName = action.ServerName;

			// HERE WE PARSE THE AR SAMPLE SERVER TO USE THE RIGHT ONE
		 	if(server.Session.SecondaryServerName != null && server.Session.SecondaryServerName.StartsWith("$") && server .Session.SecondaryServerName.EndsWith("$"))
			{
				server.Session.SecondaryServerName = action.SampleServer;
			}

			// HERE WE PARSE THE AR SERVER TO USE THE RIGHT ONE
			if(server.Session.SecondaryServerName != null)
			{	
				if(server.Session.SecondaryServerName.Equals("@") || server.Session.SecondaryServerName.Equals("*") || server.Session.SecondaryServerName.Equals("CURRENT SCREEN") || server.Session.SecondaryServerName.Equals("CURRENT TRANSACTION"))		
				{
					// Order matters: the "$" substitution runs first, so a sample server value of
					// "@" is also resolved to the primary.
					server.Session.SecondaryServerName = server.Session.PrimaryServerName;
				}
			}


			// Setting null here makes CurrentRemoteForm fall back to CurrentLocalForm through its
			// getter.
			server.Session.CurrentRemoteForm = action.FormName;

			// HERE WE PARSE THE AR SAMPLE FORM TO USE THE RIGHT ONE
		 	if(server.Session.CurrentRemoteForm != null && server.Session.CurrentRemoteForm.StartsWith("$") && server.Session.CurrentRemoteForm.EndsWith("$"))
			{
				server.Session.CurrentRemoteForm = action.SampleForm;
			}

			// HERE WE PARSE THE AR FORM TO USE THE RIGHT ONE
			if(server.Session.CurrentRemoteForm != null)		
			{
				if(server.Session.CurrentRemoteForm.Equals("@") || server.Session.CurrentRemoteForm.Equals("*") || server.Session.CurrentRemoteForm.Equals("CURRENT SCREEN") || server.Session.CurrentRemoteForm.Equals("CURRENT TRANSACTION"))		
				{
					server.Session.CurrentRemoteForm = server.Session.CurrentLocalForm;
				}
			}

            // Unlike the constructor, local and remote forms are not swapped for the input list
            // here.
            rawdata[3] = Util.ConvertToARFieldAssignmentList(action.InputFieldMapping,
                                server.Session.GetServer(server.Session.SecondaryServerName), server.Session.CurrentLocalForm, server.Session.CurrentRemoteForm, false, false);
         
			//need to use getserver of the primary server here since things are always coming from the primary server (ARS) to the secondary server (ARE)
            rawdata[4] = Util.ConvertToARFieldAssignmentList(action.OutputFieldMapping,
                                server.Session.GetServer(server.Session.PrimaryServerName), action.FormName, server.Session.CurrentRemoteForm, false, false);
            
			rawdata[5] = action.SampleServer;
            rawdata[6] = action.SampleForm;
            

            return rawdata;
        }


		#endregion



		#region Properties

		/// <summary>
		/// Gets or sets the name of the service server to whichthe service request will be sent.
		/// </summary>
		public string ServerName
		{
			get { return _serverName; }
			set{_serverName = value;}
		}
		/// <summary>
		/// Gets or sets the name of the service form to which the service reqest will be sent
		/// </summary>
		public string FormName
		{
			get { return _serviceForm; }
			set{_serviceForm = value;}
		}
		/// <summary>
		/// Gets or sets the field ID of the request ID field on the service form .
		/// </summary>
		public Int32 RequestIdMap
		{
			get { return _requestIdMap; }
			set{_requestIdMap = value;}
		}
		/// <summary>
		/// Gets or sets the input field mapping
		/// </summary>
		public ArrayList InputFieldMapping
		{
			get { return _inputFieldMapping; }
			set{_inputFieldMapping = value;}
		}
		/// <summary>
		/// Gets or sets the output field mapping
		/// </summary>
		public ArrayList OutputFieldMapping
		{
			get { return _outputFieldMapping; }
			set{_outputFieldMapping = value;}
		}

        /// <summary>
        /// When exporting field mappings for remote server or form, use the sample server, if not null
        /// </summary>
		public string SampleServer
		{
			get { return _sampleServer; }
			set{_sampleServer = value;}
		}

        /// <summary>
        /// When exporting field mappings for remote server or form, use sample form, if not null
        /// </summary>
		public string SampleForm
		{
			get { return _sampleForm; }
			set{_sampleForm = value;}
		}

		#endregion
    }
}
