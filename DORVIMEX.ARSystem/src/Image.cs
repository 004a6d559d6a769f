using System;
using System.IO;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem {
	/// <summary>
	/// Structure representing an image in the Admininstrator Data Dictionary.
	/// </summary>
	[Guid("3DF1EEE5-8B83-4d32-AF3A-9CC27BA439DE")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.Image")]
	[ARStructTypeInfo(Name="ARImageStruct", NumberOfMembers=13)]
	public partial class Image {
		/// <summary>
		/// Bit position constants for image members.
		/// </summary>
		[GuidAttribute("590DF21E-4EDD-4f41-AA28-89FB3FEE5E3C")]
		public enum MemberFlags {
			/// <summary>
			/// Each flag is a distinct power of two so several members can be combined in one mask,
			/// e.g. Name | Content | Owner = 1 + 4 + 128 = 133.
			/// </summary>
			Name = 1,
			NewName = 2,
			Content = 4,
			Type = 8,
			Description = 16,
			Checksum = 32,	
			HelpText = 64,
			Owner = 128,
			ChangeDiary = 256,
			Properties = 512,
			LastUpdateTime = 1024,
			LastModifiedBy = 2048,
			ModificationLogLabel = 4096,
			TaskName = 8192
		};

		/// <summary>
		/// Offsets give each member's position in the ARImageStruct layout named on the class; with
		/// NumberOfMembers at 13 they run from 0 to 12.
		/// </summary>
		[ARStructMemTypeInfo(Name="name", Offset=0)]
		string _name;

		[ARStructMemTypeInfo(Name="content", Offset=1)]
		Byte[] _content;

		[ARStructMemTypeInfo(Name="type", Offset=2)]
		string _type;

		[ARStructMemTypeInfo(Name="timestamp", Offset=3)]
		DateTime _timestamp;

		[ARStructMemTypeInfo(Name="checksum", Offset=4)]
		string _checksum;

		[ARStructMemTypeInfo(Name="description", Offset=5)]
		string _description;

		[ARStructMemTypeInfo(Name="helpText", Offset=6)]
		string _helpText;

		[ARStructMemTypeInfo(Name="owner", Offset=7)]
		string _owner;

		[ARStructMemTypeInfo(Name="lastChanged", Offset=8)]
		string _lastChanged;

		[ARStructMemTypeInfo(Name="changeDiary", Offset=9)]
		DiaryList _changeDiary;

		[ARStructMemTypeInfo(Name="objPropList", Offset=10)]
		IDictionary _objPropList;

		[ARStructMemTypeInfo(Name="modificationLogLabel", Offset=11)]
		string _modificationLogLabel;

		[ARStructMemTypeInfo(Name="taskName", Offset=12)]
		string _taskName;

		//Modify flags
		BitVector32 _modifyFlags;
		/// <summary>
		/// The new name has no struct attribute, so it is not one of the 13 struct members; a
		/// rename is signalled by the NewName flag bit (2) instead.
		/// </summary>
		string _newName;

		/// <summary>
		/// Constructor for an empty image.
		/// </summary>
		public Image() {
		}

		/// <summary>
		/// Constructor that sets the name of the image.
		/// </summary>
		/// <param name="name">The name of the image.</param>
		public Image(string name) : this() {
			// The parameterless constructor runs first, then the name is set.
			_name = name;
		}

		/// <summary>
		/// Factory used when building an image from the raw member array returned by the server.
		/// </summary>
		internal static Image createInstance(object[] rawData, Server server) {
			return new Image(rawData, server);
		}

		/// <summary>
		/// Reads the 13 struct members at their offsets, 0 to 12.
		/// </summary>
		internal Image(object[] rawData, Server server) : this() {
			_name = (string) Util.GetAt(rawData, 0);
			_content = (Byte[]) Util.GetAt(rawData, 1);
			_type = (string) Util.GetAt(rawData, 2);
			_timestamp = Util.GetDateTime(Convert.ToUInt32(Util.GetAt(rawData, 3)));
			_checksum = (string) Util.GetAt(rawData, 4);
			_description = (string) Util.GetAt(rawData, 5);
			_helpText = (string) Util.GetAt(rawData, 6);
			_owner = (string) Util.GetAt(rawData, 7);
			_lastChanged = (string) Util.GetAt(rawData, 8);
			_changeDiary = DiaryList.Decode((string) Util.GetAt(rawData, 9));
			_objPropList = ARTypeMgr.Instance.BuildCustomDictionaryFromVariant(typeof(HybridDictionary), "System.Int32", new int[] {0}, "ARValue", new int[] {1}, (object[]) Util.GetAt(rawData, 10), server);
			_modificationLogLabel = (string) Util.GetAt(rawData, 11);
			_taskName = (string) Util.GetAt(rawData, 12);
		}

		/// <summary>
		/// The name of the image.
		/// </summary>
		public string Name {
			get {
				return _name;
			}
		}

		/// <summary>
		/// The name of the image after a rename operation.
		/// </summary>
		public string NewName {
			get {
				return _newName;
			}
		}

		/// <summary>
		/// The content of the image.
		/// </summary>
		public Byte[] Content {
			get {
				return _content;
			}
		}

		/// <summary>
		/// Conveneince method to load image content directly from a file.
		/// </summary>
		/// <param name="path">The path of the file to load.</param>
		public void LoadFromFile(string path)
		{
			// The buffer is sized to the file length so the whole file is read in one call.
			FileStream stream = File.OpenRead(path);
			Byte[] bytes = new Byte[stream.Length];
			
			stream.Read(bytes, 0, bytes.Length);

			// An empty file leaves any existing content in place instead of replacing it with a
			// zero-length array.
			if(bytes.Length > 0) 
			{
				_content = bytes;
			}

			stream.Close();
		}

		/// <summary>
		/// The mime type of the image.
		/// </summary>
		public string Type {
			get {
				return _type;
			}
		}

		/// <summary>
		/// The description of the image.
		/// </summary>
		public string Description {
			get {
				return _description;
			}
		}

		/// <summary>
		/// The checksum of the image.
		/// </summary>
		public string Checksum {
			get {
				return _checksum;
			}
		}

		/// <summary>
		/// The help text for the image.
		/// </summary>
		public string HelpText {
			get {
				return _helpText;
			}
		}

		/// <summary>
		/// The owner of the image.
		/// </summary>
		public string Owner {
			get {
				return _owner;
			}
		}

		/// <summary>
		/// A list of change Entries for this image.
		/// </summary>
		public DiaryList ChangeDiary {
			get {
				return _changeDiary;
			}
		}

		/// <summary>
		/// A list of name-value properites for this object.
		/// </summary>
		public IDictionary Properties {
			get {
				return _objPropList;
			}
		}

		/// <summary>
		/// The last time the image was saved.
		/// </summary>
		public DateTime LastUpdateTime {
			get {
				return _timestamp;
			}
		}

		/// <summary>
		/// The name of the person who last updated the image.
		/// </summary>
		public string LastModifiedBy {
			get {
				return _lastChanged;
			}
		}

		/// <summary>
		/// A string containing a set of case-sensitive string indicating why an object is saved.
		/// </summary>
		public string ModificationLogLabel {
			get {
				return _modificationLogLabel;
			}
		}
		
		/// <summary>
		/// A string identifying the transaction this definition is part of.
		/// </summary>
		public string TaskName {
			get {
				return _taskName;
			}
		}

		/// <summary>
		/// Flags indicating which members should be updated on a call to Save.
		/// </summary>
		// Not visible to COM apps because they can't access the BitVector32 member.
		[ComVisible(false)]
		public BitVector32 MembersModified {
			get {
				return _modifyFlags;
			}
			set {
				// The whole mask is replaced, so bits not set in the new value are cleared.
				_modifyFlags = value;
			}
		}

		/// <summary>
		/// An int containing a bit mask of values indicating which members were modified.
		/// </summary>
		public int MembersModifiedAsInt {
			get {
				// Data gives COM callers the same bits as one int; values match MemberFlags, e.g.
				// 5 means Name and Content are modified.
				return _modifyFlags.Data;
			}
		}
	}
}
