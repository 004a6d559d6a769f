/*
 * Describes a call-guide action as eight members, each tagged with the offset of its slot in the
 * raw array. The internal constructor first reads the server names, then rewrites the session's
 * secondary server name, and only then builds the input and output field-pair lists. That order
 * matters because the input list is resolved against the server of that rewritten name. The
 * session is shared, so the rewritten name stays in place for any later code that reads it.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	[Guid("6908b54a-1b25-43f6-a9b0-4192a006cf7c")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.CallGuideAction")]
	[ARStructTypeInfo(Name="ARCallGuideStruct", NumberOfMembers=8)]
	public class CallGuideAction : Action
	{
		[Guid("29859905-5bd7-4c12-9a50-418b1fc2fc99")]
		public enum CallGuideMode
		{
			Unknown = 0,
			OpenFormAsHidden = 1,
			OnSelectedTableRows = 2,
		}

		[ARStructMemTypeInfo(Name = "serverName", Offset=0)]
		private string _serverName;

		[ARStructMemTypeInfo(Name = "guideName", Offset=1)]
		private string _guideName;
		
		[ARStructMemTypeInfo(Name = "guideMode", Offset=2)]
		private int _guideMode = 0;

		[ARStructMemTypeInfo(Name = "guideTableId", Offset=3)]
		private uint _guideTableId = 0;

		[ARStructMemTypeInfo(Name = "inputValueFieldPairs", Offset=4)]
        private System.Collections.ArrayList _inputValueFieldPairs = null;

		[ARStructMemTypeInfo(Name = "outputValueFieldPairs", Offset=5)]
        private System.Collections.ArrayList _outputValueFieldPairs = null;

		[ARStructMemTypeInfo(Name = "sampleServer", Offset=6)]
		private string _sampleServer;

		[ARStructMemTypeInfo(Name = "sampleGuide", Offset=7)]
		private string _sampleGuide;


		public CallGuideAction() : base()
		{

		}
		

		internal CallGuideAction(object[] rawData, DORVIMEX.ARSystem.Server server) : base()
		{
			bool isDbChanged, isChanged;
			ServerName = (string)Util.GetAt(rawData, 0);
			// Read before the secondary server rewrite below, because the "$...$" case takes its
			// value from here.
			SampleServer = (string) Util.GetAt(rawData, 6);
			// The rewrite goes into the session itself. For example, "@" becomes the primary
			// server name for this call and for everything else that later reads the session.
			string secondaryServer = server.Session.SecondaryServerName;
			// The secondary server name is rewritten before the field pairs are built, because the
			// input pairs look up their server by this name. A name wrapped in "$" is replaced by
			// the sample server name. "@" or a name ending in "*" (also as the sample server name)
			// maps to the primary server.
			if (secondaryServer != null && secondaryServer.StartsWith("$") && secondaryServer.EndsWith("$"))
				server.Session.SecondaryServerName = secondaryServer = SampleServer;
			if (secondaryServer != null)
			{
				if (secondaryServer.Equals("@") || secondaryServer.EndsWith("*"))
					server.Session.SecondaryServerName = server.Session.PrimaryServerName;
			}
			GuideName = (string)Util.GetAt(rawData, 1);
			// Slot 2 is cast to the enum without a check, so an undefined number such as 5 is
			// stored as 5.
			GuideMode = (CallGuideMode)Convert.ToInt32(Util.GetAt(rawData, 2));
			GuideTableId = Convert.ToUInt32(Util.GetAt(rawData, 3));
			// The input pairs use the secondary server, with the remote form first and the local
			// form second. The flags from this call are overwritten by the next call and are never
			// read.
			InputValueFieldPairs = Util.BuildFieldAssignmentList(Util.GetAt(rawData, 4), server.Session.GetServer(server.Session.SecondaryServerName), server.Session.CurrentRemoteForm, server.Session.CurrentLocalForm, out isDbChanged, out isChanged);
			// The output pairs use this server, and the form order is swapped to local first and
			// remote second, because values flow back in the other direction.
			OutputValueFieldPairs = Util.BuildFieldAssignmentList(Util.GetAt(rawData, 5), server, server.Session.CurrentLocalForm, server.Session.CurrentRemoteForm, out isDbChanged, out isChanged);
			SampleGuide = (string) Util.GetAt(rawData, 7);
		}


		public string ServerName
		{
			get
			{
				return _serverName;
			}
			set
			{
				_serverName = value;
			}
		}
		
		
		public string GuideName
		{
			get
			{
				return _guideName;
			}
			set
			{
				_guideName = value;
			}
		}

		public CallGuideMode GuideMode
		{
			get
			{
				return (CallGuideMode)_guideMode;
			}
			set
			{
				_guideMode = (int)value;
			}
		}

		public uint GuideTableId
		{
			get
			{
				return _guideTableId;
			}
			set
			{
				_guideTableId = value;
			}
		}

		public System.Collections.ArrayList InputValueFieldPairs
		{
			get
			{
				return _inputValueFieldPairs;
			}
			set
			{
				_inputValueFieldPairs = value;
			}
		}

		public System.Collections.ArrayList OutputValueFieldPairs
		{
			get
			{
				return _outputValueFieldPairs;
			}
			set
			{
				_outputValueFieldPairs = value;
			}
		}

		public string SampleServer
		{
			get
			{
				return _sampleServer;
			}
			set
			{
				_sampleServer = value;
			}
		}

		public string SampleGuide
		{
			get
			{
				return _sampleGuide;
			}
			set
			{
				_sampleGuide = value;
			}
		}
	}
}
