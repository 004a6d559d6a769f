/*
 * Wraps one attachment: its name, its bytes and two sizes. Every SetValue overload ends in the
 * byte-array one, which sets both sizes to the byte count, so content set here has OrigSize equal
 * to CompSize. Only the name and the two sizes are struct members; the content has no offset and
 * is not part of the raw form ARTypeMgr builds.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	[Guid("958dd5be-b361-4ee8-ae91-8ef0b0c95430")]
	[ProgId("DORVIMEX.ARSystem.Attachment")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ARStructTypeInfo(Name = "ARAttachStruct", NumberOfMembers=4)]
	public class Attachment
	{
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

        /// <summary>
        /// The path as given, folders included, also becomes the name.
        /// </summary>
        public Attachment(string filePath)
        {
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
			// bytes must not be null. Length would throw, and by then the name and content are
			// already set.
			_origSize=_compSize=bytes.Length;
		}


		[ComVisible(false)]
		public void SetValue(string name, string filePath)
		{
			// A relative path is resolved against the current directory. The file is opened
			// read-only, and other readers may share it.
			string fileName = System.IO.Path.GetFullPath(filePath);
            System.IO.FileStream fileStream = new System.IO.FileStream(fileName, 
                System.IO.FileMode.Open,
                System.IO.FileAccess.Read,
                System.IO.FileShare.Read);
            SetValue(name, fileStream);
            fileStream.Close();
		}

		public void SetValue(string name, object any)
		{
			// Dispatches on the runtime type: a string is taken as a file path and a Stream is
			// read. Anything else must be a byte[] or the cast throws.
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
			// For example, a 10-byte stream at position 4 gives a 6-byte buffer. The loop stops
			// early if Read returns 0.
			while (read < buffer.Length && (count = stream.Read(buffer, read, buffer.Length - read)) > 0)
				read += count;
			SetValue(name, buffer);			
		}

		public override string ToString()
		{
			// Gives the name, which is null until one is set.
			return Name;
		}
	}
}
