using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	internal class ARXCharWriter : ARXDataTypeWriter
	{
		internal ARXCharWriter()
		{
		}
		static public string EscapeString(string val)
		{
			// "\r\n" is listed before "\r" so a Windows line break is matched as one unit and
			// gives a single escape, not two. For example "a\r\nb" becomes a\r\nb with one literal
			// escape pair.
			System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("\\\\|\r\n|\r|\n");
			return Util.QuoteStringForARX(r.Replace(val, new System.Text.RegularExpressions.MatchEvaluator(EscapeMatch)));
		}
		/// <summary>
		/// Every line-break style becomes the literal text \r\n and a backslash is doubled.
		/// Existing backslashes must be doubled in the same pass so they cannot be confused with
		/// the new escapes. For example "x\\y" followed by a newline becomes x\\\\y\r\n before
		/// quoting.
		/// </summary>
		static private string EscapeMatch(System.Text.RegularExpressions.Match match)
		{
			if (match.Value == "\\")
				return "\\\\";
			if (match.Value == "\r\n")
				return "\\r\\n";
			if (match.Value == "\n")
				return "\\r\\n";
			if (match.Value == "\r")
				return "\\r\\n";
			return match.Value;
		}

		override internal string WriteValue(object obj)
		{
			string text = obj.ToString();
			return EscapeString(text);
		}
	}
	internal class ARXAttachmentWriter : ARXDataTypeWriter
	{
		internal ARXAttachmentWriter()
		{
		}

		override internal string WriteValue(object obj)
		{
			// The attachment content is never written. Every attachment becomes the same fixed
			// token.
			return "AttachVal";
		}
	}
	internal class ARXTimeWriter : ARXDataTypeWriter
	{
		internal ARXTimeWriter()
		{
		}

		override internal string WriteValue(object obj)
		{
			// The value must be a DateTime, because the cast is unconditional. It is written as
			// the server's numeric timestamp, not as formatted date text.
			return Util.GetARTimestamp((DateTime)obj).ToString();
		}
	}
	internal class ARXCurrencyWriter : ARXDataTypeWriter
	{
		internal ARXCurrencyWriter()
		{
		}
		override internal string WriteValue(object obj)
		{
			CurrencyValue cur = (CurrencyValue)obj;
			// The encoded currency string is quoted and escaped like a character value.
			string var = cur.Encode();
			return ARXCharWriter.EscapeString(var);
		}

	}
	internal class ARXIntegerWriter : ARXDataTypeWriter
	{
		internal ARXIntegerWriter()
		{
		}
		override internal string WriteValue(object obj)
		{
			// The array form carries a data type code in element 0 and the value in element 1.
			// Only the listed integer-like codes return element 1. Any other code falls through to
			// the plain conversion of the whole object.
			if (obj is Array)
			{
				object[] arr = (object[])obj;
				uint dataType = Convert.ToUInt32(arr[0]);
				int intValue = Convert.ToInt32(arr[1]);
				switch (dataType)
				{
					case (uint)ARStatusList.DataType.integerType:
					case (uint)ARStatusList.DataType.enumType:
					case (uint)ARStatusList.DataType.dateType:
					case (uint)ARStatusList.DataType.timeType:
					case (uint)ARStatusList.DataType.timeOfDayType:
						return intValue.ToString();
				}
			}
			// Non-array values are converted directly, so booleans and numeric strings are written
			// as their Int32 text.
			return Convert.ToInt32(obj).ToString();
		}
	}
	internal class ARXEnumWriter : ARXDataTypeWriter
	{
		internal ARXEnumWriter()
		{
		}
		override internal string WriteValue(object obj)
		{
			return Convert.ToInt32(obj).ToString();
		}
	}
	internal class ARXRealWriter : ARXDataTypeWriter
	{
		internal ARXRealWriter()
		{
		}

		override internal string WriteValue(object obj)
		{
			return Convert.ToDouble(obj).ToString();
		}
	}
	internal class ARXDecimalWriter : ARXDataTypeWriter
	{
		internal ARXDecimalWriter()
		{
		}

		override internal string WriteValue(object obj)
		{
			// The decimal goes through character escaping, so it is written as a quoted string
			// rather than a bare number.
			string val = Util.ToDecimal(obj).ToString();
			return ARXCharWriter.EscapeString(val);
		}
	}

	internal class ARXDiaryWriter : ARXDataTypeWriter
	{
		internal ARXDiaryWriter()
		{
		}

		override internal string WriteValue(object obj)
		{
			// The order is fixed here: escape first, then quote, then turn any newline left in the
			// quoted text into the literal \r\n. Swapping quoting and the replace would change
			// what ends up inside the quotes.
			string temp = ((DiaryList)obj).Encode();
			temp = ARXCharReader.EscapeString(temp);
			temp = Util.QuoteStringForARX(temp);
			temp = temp.Replace("\n", "\\r\\n");
			return temp;
		}
	}

	[Guid("958dd5be-b361-4ee8-ae91-8ef0b0c95430")]
	[ProgId("DORVIMEX.ARSystem.Attachment")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ARStructTypeInfo(Name = "ARAttachStruct", NumberOfMembers=4)]
	public class Attachment
	{
		/// <summary>
		/// Offsets follow the member order of the server structure. _content carries no member
		/// attribute, so it is not one of the counted struct members.
		/// </summary>
		[ARStructMemTypeInfo(Name = "name", Offset=0)]
		private string _name = null;
		[ARStructMemTypeInfo(Name = "origSize", Offset=1)]
		private int _origSize = 0;
		[ARStructMemTypeInfo(Name = "compSize", Offset=2)]
		private int _compSize = 0;
		private byte[] _content = null;

		public Attachment()
		{
		}

		public Attachment(string name, byte[] content)
		{
			SetValue(name, content);
		}

		public Attachment(string name, System.IO.Stream stream)
		{
			SetValue(name, stream);
		}

		public Attachment(string name, string filePath)
		{
			SetValue(name, filePath);
		}

        public Attachment(string filePath)
        {
            // The path is used as both the attachment name and the file to read.
            SetValue(filePath, filePath);
        }

	    public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public int OrigSize
		{
			get
			{
				return _origSize;
			}
		}

		public int CompSize
		{
			get
			{
				return _compSize;
			}
		}

		public byte[] Content
		{
			get
			{
				return _content;
			}
			set
			{
				_content = value;
			}
		}

		[ComVisible(false)]
		public void SetValue(string name, byte[] bytes)
		{
			_name = name;
			_content = bytes;
			// Both sizes are set to the byte count, so no compression is recorded. For example,
			// 2048 bytes gives OrigSize 2048 and CompSize 2048. A null array throws here.
			_origSize=_compSize=bytes.Length;
		}


		[ComVisible(false)]
		public void SetValue(string name, string filePath)
		{
			// A relative path is resolved against the current directory. FileShare.Read lets other
			// readers open the file while it is being copied into memory.
			string fileName = System.IO.Path.GetFullPath(filePath);
            System.IO.FileStream fileStream = new System.IO.FileStream(fileName, 
                System.IO.FileMode.Open,
                System.IO.FileAccess.Read,
                System.IO.FileShare.Read);
            SetValue(name, fileStream);
            fileStream.Close();
		}

		/// <summary>
		/// This is the overload reachable from COM. A string is treated as a file path, never as
		/// content. Any value that is neither a string nor a Stream must be a byte array, or the
		/// cast throws InvalidCastException.
		/// </summary>
		public void SetValue(string name, object any)
		{
			if (any is string)
				this.SetValue(name, (string)any);
			else if (any is System.IO.Stream)
				this.SetValue(name, (System.IO.Stream)any);
			else
				this.SetValue(name, (byte[])any);
		}

		[ComVisible(false)]
		public void SetValue(string name, System.IO.Stream stream)
		{
			// The buffer is sized from Length, so the stream must support Length. Reading starts
			// at the stream's current position and goes on until the end, as Read may return
			// fewer bytes than asked for.
			byte[] buffer = new byte[stream.Length - stream.Position];
			int count, read = 0;
			while (read < buffer.Length && (count = stream.Read(buffer, read, buffer.Length - read)) > 0)
				read += count;
			SetValue(name, buffer);			
		}

		public override string ToString()
		{
			return Name;
		}
	}

	[Guid("a92e9a0d-b821-42ba-a935-880f4e909eef")]
	[ComVisible(false)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.Limit")]
	public abstract class Limit
	{
		public Limit ()
		{
			
		}

		internal Limit(object[] rawData, DORVIMEX.ARSystem.Server server)
		{
		}

		internal static Limit createInstance(object[] rawData, DORVIMEX.ARSystem.Server server)
		{
			// Element 0 is the data type code and element 1 the limit structure. Diary, time and
			// time-of-day limits take the whole array instead. Enum and bitmask share
			// SelectionLimit. Any unlisted code, including a missing element 0, yields a NullLimit
			// rather than null.
			switch (Convert.ToUInt32(Util.GetAt(rawData, 0)))
			{
				case (uint)ARStatusList.DataType.integerType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(IntegerLimit), rawData[1], server);

				case (uint)ARStatusList.DataType.realType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(RealLimit), rawData[1], server);


				case (uint)ARStatusList.DataType.charType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(CharacterLimit), rawData[1], server);

				case (uint)ARStatusList.DataType.diaryType:
					return new DiaryLimit(rawData, server);

				case (uint)ARStatusList.DataType.enumType:
				case (uint)ARStatusList.DataType.bitmaskType:
					return (Limit)ARTypeMgr.Instance.ObjectFromVariant(typeof(SelectionLimit), rawData[1], server);

				case (uint)ARStatusList.DataType.timeType:
					return new DateTimeLimit(rawData, server);

				case (uint)ARStatusList.DataType.decimalType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(DecimalLimit), rawData[1], server);

				case (uint)ARStatusList.DataType.attachType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(AttachmentLimit), rawData[1], server);

				case (uint)ARStatusList.DataType.currencyType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(CurrencyLimit), rawData[1], server);

				case (uint)ARStatusList.DataType.dateType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(DateOnlyLimit), rawData[1], server);

				case (uint)ARStatusList.DataType.timeOfDayType:
					return new TimeOnlyLimit(rawData, server);
				case (uint)ARStatusList.DataType.tableType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(TableLimit), rawData[1], server);

				case (uint)ARStatusList.DataType.columnType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(ColumnLimit), rawData[1], server);				
						
			}

			return new NullLimit();
		}
	}

	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.AttachmentLimit")]
	[Guid("948c0b2a-b389-4f1e-b347-b419353dcef4")]
	[ARStructTypeInfo(Name = "ARAttachmentLimitStruct", NumberOfMembers=3)]
	public class AttachmentLimit : Limit
	{
		[ARStructMemTypeInfo(Name = "maxSize", Offset=0)]
		private uint _maxSize = 0;

		[ARStructMemTypeInfo(Name = "attachType", Offset=1)]
		private uint _attachType = 0;

		[ARStructMemTypeInfo(Name = "fullTextOptions", Offset=2)]
		private uint _fullTextOptions = 0;

		public AttachmentLimit()
		{
		}

		public uint MaxSize
		{
			get
			{
				return _maxSize;
			}
			set
			{
				_maxSize = value;
			}
		}

		public uint AttachType
		{
			get
			{
				return _attachType;
			}
			set
			{
				_attachType = value;
			}
		}

		public uint FullTextOptions
		{
			get
			{
				return _fullTextOptions;
			}
			set
			{
				_fullTextOptions = value;
			}
		}
	}

	[Guid("d6cdfb24-cf2a-4458-a040-85b28146b23b")]
	public class AuditInfo
	{
		[ARStructMemTypeInfo(Name = "enable", Offset=0)]
		private bool _enable = false;

		[ARStructMemTypeInfo(Name = "style", Offset=1)]
		private uint _style = 0;

		[ARStructMemTypeInfo(Name = "formName", Offset=2)]
		private string _formName = null;

		[ARStructMemTypeInfo(Name = "query", Offset=3)]
		private string _query = null;

		public AuditInfo()
		{
		}

		internal AuditInfo(object[] rawData, DORVIMEX.ARSystem.Server server)
		{
			// Any nonzero value means enabled.
			Enable = Convert.ToInt32(Util.GetAt(rawData, 0)) != 0;
			Style = Convert.ToUInt32(Util.GetAt(rawData, 1));
			FormName = (string)Util.GetAt(rawData, 2);
			// The query is converted to text against the current local form. ToVariant parses it
			// back against the same form, so the two conversions must stay paired.
			Query = server.FormatQualification(server.Session.CurrentLocalForm, Util.GetAt(rawData, 3));
		}

		internal static AuditInfo createInstance(object[] rawData, DORVIMEX.ARSystem.Server s)
		{
			AuditInfo t = new AuditInfo(rawData, s);
			return t;
		}

		internal static object ToVariant(object given, DORVIMEX.ARSystem.Server server)
		{
			AuditInfo ai = given as AuditInfo;
			if (ai == null) return given;

			// The element order must match the member offsets 0 to 3. Enable goes out as 1 or 0.
			return new object[] {
									ai.Enable?1:0,
									ARTypeMgr.Instance.toVariant(ai.Style),
									ARTypeMgr.Instance.toVariant(ai.FormName),
									server.ParseQualification(server.Session.CurrentLocalForm, ai.Query),
								};
		}

		public bool Enable
		{
			get
			{
				return _enable;
			}
			set
			{
				_enable = value;
			}
		}

		public uint Style
		{
			get
			{
				return _style;
			}
			set
			{
				_style = value;
			}
		}

		public string FormName
		{
			get
			{
				return _formName;
			}
			set
			{
				_formName = value;
			}
		}

		public string Query
		{
			get
			{
				return _query;
			}
			set
			{
				_query = value;
			}
		}
	}

	[Guid("3433b4ec-39f3-4601-9abd-a8c827785106")]
	public class BulkCreateEntryReturn : BulkOperationReturn
	{
		private string entryId_;
		private System.Collections.ArrayList statusList_;

		/// <summary>
		/// The list passed in is stored as is and returned by StatusList, so changes made by the
		/// caller show through.
		/// </summary>
		internal BulkCreateEntryReturn(string entryId,
			System.Collections.ArrayList statusList)
		{
			entryId_ = entryId;
			statusList_ = statusList;
		}

		public string EntryId 
		{
			get { return entryId_; }
		}
		
		public System.Collections.ArrayList StatusList
		{
			get { return statusList_; }
		}
	}

	[Guid("02f2da97-3412-41ae-8904-f205e82cda51")]
	public class BulkSetEntryReturn : BulkOperationReturn
	{
		private System.Collections.ArrayList statusList_;

		internal BulkSetEntryReturn(
			System.Collections.ArrayList statusList)
		{
			statusList_ = statusList;
		}

		public System.Collections.ArrayList StatusList
		{
			get { return statusList_; }
		}
	}

	[Guid("92ec55e0-1210-465e-8767-fe2a4824d23d")]
	public class BulkDeleteEntryReturn : BulkOperationReturn
	{
		private System.Collections.ArrayList statusList_;

		internal BulkDeleteEntryReturn(
			System.Collections.ArrayList statusList)
		{
			statusList_ = statusList;
		}

		public System.Collections.ArrayList StatusList
		{
			get { return statusList_; }
		}
	}

	[Guid("bca8e63b-a8b2-48ee-9355-20db47fc0424")]
	public class BulkMergeEntryReturn : BulkOperationReturn
	{
		private string entryId_;
		private System.Collections.ArrayList statusList_;

		internal BulkMergeEntryReturn(string entryId,
			System.Collections.ArrayList statusList)
		{
			entryId_ = entryId;
			statusList_ = statusList;
		}

		public string EntryId 
		{
			get { return entryId_; }
		}
		
		public System.Collections.ArrayList StatusList
		{
			get { return statusList_; }
		}
	}

	[Guid("5dda4332-aa9c-4809-96a2-efa75972d380")]
	public class BulkXmlCreateEntryReturn : BulkOperationReturn
	{
		private string outputDoc_;
		private System.Collections.ArrayList statusList_;

		internal BulkXmlCreateEntryReturn(string outputDoc,
			System.Collections.ArrayList statusList)
		{
			outputDoc_ = outputDoc;
			statusList_ = statusList;
		}

		public string OutputDoc 
		{
			get { return outputDoc_; }
		}
		
		public System.Collections.ArrayList StatusList
		{
			get { return statusList_; }
		}
	}

	[Guid("287ce9f7-8b6d-4b87-9ea2-231b3bbdab41")]
	public class BulkXmlSetEntryReturn : BulkOperationReturn
	{
		private string outputDoc_;
		private System.Collections.ArrayList statusList_;

		internal BulkXmlSetEntryReturn(string outputDoc,
			System.Collections.ArrayList statusList)
		{
			outputDoc_ = outputDoc;
			statusList_ = statusList;
		}

		public string OutputDoc 
		{
			get { return outputDoc_; }
		}
		
		public System.Collections.ArrayList StatusList
		{
			get { return statusList_; }
		}
	}

	[Guid("3affcb4c-4cf0-4d0d-a65c-201d93cf20ab")]
	public class BulkXmlDeleteEntryReturn : BulkOperationReturn
	{
		private System.Collections.ArrayList statusList_;

		internal BulkXmlDeleteEntryReturn(
			System.Collections.ArrayList statusList)
		{
			statusList_ = statusList;
		}

		public System.Collections.ArrayList StatusList
		{
			get { return statusList_; }
		}
	}


	[ProgId("DORVIMEX.ARSystem.ByteList")]
	[Guid("98b452ea-15a2-4833-b68f-1f31309b5a88")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ByteList
	{
		[Guid("4c26d44c-e085-49d2-a1d0-604dd5779ae7")]
		public enum ByteListType
		{
			/// <summary>
			/// These numbers are the codes exchanged with the server, so existing values must not
			/// be renumbered.
			/// </summary>
			SelfDefined=0,
			Win30Bitmap=1,
			JPEG=2,
			TIFF=3,
			TARGA=4,
			PCX=5,
			LocalizedFile=6,
			AuthenticationString=7,
			FunctionPointer=8,
		}

		private int _type = 0;
		private byte[] _content = null;

		public ByteList()
		{
		}

		internal ByteList(object[] rawData, DORVIMEX.ARSystem.Server server)
		{
			// Element 1 is skipped because it only holds the length. ToVariant rebuilds it from
			// Content.
			Type = (ByteListType)Convert.ToInt32(Util.GetAt(rawData, 0));
			Content = (byte[])Util.GetAt(rawData, 2);
		}

		internal static ByteList createInstance(object[] rawData, DORVIMEX.ARSystem.Server s)
		{
			DORVIMEX.ARSystem.ByteList t = new ByteList(rawData, s);
			return t;
		}

		internal static object ToVariant(object given, DORVIMEX.ARSystem.Server server)
		{
			ByteList bl = given as ByteList;
			if (bl == null) return given;

			// The length is derived from Content. For example, 3 bytes gives {type, 3, bytes}.
			return new object[] {
									ARTypeMgr.Instance.toVariant(bl.Type),
									ARTypeMgr.Instance.toVariant(bl.Content.Length),
									ARTypeMgr.Instance.toVariant(bl.Content)
								};
		}

		public ByteListType Type
		{
			get
			{
				return (ByteListType)_type;
			}
			set
			{
				_type = (int)value;
			}
		}

		public byte[] Content
		{
			get
			{
				return _content;
			}
			set
			{
				_content = value;
			}
		}
	}

	[Guid("6908b54a-1b25-43f6-a9b0-4192a006cf7c")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.CallGuideAction")]
	[ARStructTypeInfo(Name="ARCallGuideStruct", NumberOfMembers=8)]
	public class CallGuideAction : Action
	{
		[Guid("29859905-5bd7-4c12-9a50-418b1fc2fc99")]
		public enum CallGuideMode
		{
			/// <summary>
			/// Stored as an int and exchanged as its numeric code.
			/// </summary>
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
			// Both change flags are required by the builder but are not used afterwards.
			bool isDbChanged, isChanged;
			ServerName = (string)Util.GetAt(rawData, 0);
			SampleServer = (string) Util.GetAt(rawData, 6);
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
			GuideMode = (CallGuideMode)Convert.ToInt32(Util.GetAt(rawData, 2));
			GuideTableId = Convert.ToUInt32(Util.GetAt(rawData, 3));
			// Input pairs are resolved on the secondary server with remote and local forms in this
			// order. The output pairs below use this server with the two forms swapped.
			InputValueFieldPairs = Util.BuildFieldAssignmentList(Util.GetAt(rawData, 4), server.Session.GetServer(server.Session.SecondaryServerName), server.Session.CurrentRemoteForm, server.Session.CurrentLocalForm, out isDbChanged, out isChanged);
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

	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("33cd3331-58c7-4ea1-bfb9-313968f13d75")]
	[ProgId("DORVIMEX.ARSystem.ChangeFieldAction")]
	[ARStructTypeInfo(Name="ARFieldCharacteristics", NumberOfMembers=6)]
	public class ChangeFieldAction : Action
	{
		[ARStructMemTypeInfo(Name = "option", Offset=0)]
		private uint _option = 0;
		[ARStructMemTypeInfo(Name = "fieldId", Offset=1)]
		private uint _fieldId = 0;
		[ARStructMemTypeInfo(Name = "charMenu", Offset=2)]
		private string _charMenu;
		[ARStructMemTypeInfo(Name = "props", Offset=3)]
		private System.Collections.ArrayList _props = null;
		[ARStructMemTypeInfo(Name = "focus", Offset=4)]
		private uint _focus = 0;
		[ARStructMemTypeInfo(Name = "accessOption", Offset=5)]
		private uint _accessOption = 0;

		public ChangeFieldAction() : base()
		{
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

		public uint FieldId
		{
			get
			{
				return _fieldId;
			}
			set
			{
				_fieldId = value;
			}
		}

		public string CharMenu
		{
			get
			{
				return _charMenu;
			}
			set
			{
				_charMenu = value;
			}
		}

		public System.Collections.ArrayList Properties
		{
			get
			{
				return _props;
			}
			set
			{
				_props = value;
			}
		}

		public uint Focus
		{
			get
			{
				return _focus;
			}
			set
			{
				_focus = value;
			}
		}
		

		public uint AccessOption
		{
			get
			{
				return _accessOption;
			}
			set
			{
				_accessOption = value;
			}
		}
	}

	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("2ec87fa7-de35-4373-bce9-a2e9c3fe2db1")]
	[ProgId("DORVIMEX.ARSystem.CharacterLimit")]
	[ARStructTypeInfo(Name="ARCharacterLimitStruct", NumberOfMembers=7)]
	public class CharacterLimit : Limit
	{
		[ARStructMemTypeInfo(Name = "maxLength", Offset=0)]
		private uint _maxLength = 0;

		[ARStructMemTypeInfo(Name = "menuStyle", Offset=1)]
		private uint _menuStyle = 0;

		[ARStructMemTypeInfo(Name = "qbeMatchOperation", Offset=2)]
		private uint _qbeMatchOperation = 0;

		[ARStructMemTypeInfo(Name = "charMenu", Offset=3)]
		private string _charMenu;

		[ARStructMemTypeInfo(Name = "pattern", Offset=4)]
		private string _pattern;

		[ARStructMemTypeInfo(Name = "fullTextOptions", Offset=5)]
		private uint _fullTextOptions = 0;

		[ARStructMemTypeInfo(Name = "lengthUnits", Offset=6)]
		private uint _lengthUnits = 0;

		public CharacterLimit() : base()
		{
			_lengthUnits = 0;
		}

		public uint MaxLength
		{
			get
			{
				return _maxLength;
			}
			set
			{
				_maxLength = value;
			}
		}

		public uint MenuStyle
		{
			get
			{
				return _menuStyle;
			}
			set
			{
				_menuStyle = value;
			}
		}

		public uint QbeMatchOperation
		{
			get
			{
				return _qbeMatchOperation;
			}
			set
			{
				_qbeMatchOperation = value;
			}
		}

		public string CharMenu
		{
			get
			{
				return _charMenu;
			}
			set
			{
				_charMenu = value;
			}
		}

		public string Pattern
		{
			get
			{
				return _pattern;
			}
			set
			{
				_pattern = value;
			}
		}

		public uint FullTextOptions
		{
			get
			{
				return _fullTextOptions;
			}
			set
			{
				_fullTextOptions = value;
			}
		}

		public uint LengthUnits
		{
			get
			{
				return _lengthUnits;
			}
			set
			{
				_lengthUnits = value;
			}
		}
	}

	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.CloseWindowAction")]
	[Guid("09fdfa16-7563-4154-a05d-4b7c89095462")]
	[ARStructTypeInfo(Name="ARCloseWndStruct", NumberOfMembers=1)]
	public class CloseWindowAction : Action
	{
		[ARStructMemTypeInfo(Name = "closeAll", Offset=0)]
		private bool _closeAll = false;

		public CloseWindowAction() : base()
		{
		}

		public bool CloseAll
		{
			get
			{
				return _closeAll;
			}
			set
			{
				_closeAll = value;
			}
		}
	}

	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.ColumnLimit")]
	[Guid("65dccfc9-9ebf-40c3-af83-9e7404a8395f")]
	[ARStructTypeInfo(Name="ARColumnLimitsStruct", NumberOfMembers=4)]
	public class ColumnLimit : Limit
	{
		/// <summary>
		/// Offsets follow the member order of the server structure. The count must match
		/// NumberOfMembers.
		/// </summary>
		[ARStructMemTypeInfo(Name = "parent", Offset=0)]
		private uint _parent;

		[ARStructMemTypeInfo(Name = "dataField", Offset=1)]
		private uint _dataField = 0;

		[ARStructMemTypeInfo(Name = "dataSource", Offset=2)]
		private uint _dataSource;

		[ARStructMemTypeInfo(Name = "colLength", Offset=3)]
		private uint _colLength;

		public ColumnLimit() : base()
		{
		}

		public uint Parent
		{
			get
			{
				return _parent;
			}
			set
			{
				_parent = value;
			}
		}

		public uint DataField
		{
			get
			{
				return _dataField;
			}
			set
			{
				_dataField = value;
			}
		}

		public uint DataSource
		{
			get
			{
				return _dataSource;
			}
			set
			{
				_dataSource = value;
			}
		}

		public uint ColLength
		{
			get
			{
				return _colLength;
			}
			set
			{
				_colLength = value;
			}
		}
	}
}
