/*
 * Holds a typed block of bytes and converts it to and from a raw three-slot array. The internal
 * constructor reads the type from slot 0 and the bytes from slot 2, and ToVariant writes the type,
 * the byte count and the bytes back in that order.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	[ProgId("DORVIMEX.ARSystem.ByteList")]
	[Guid("98b452ea-15a2-4833-b68f-1f31309b5a88")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ByteList
	{
		[Guid("4c26d44c-e085-49d2-a1d0-604dd5779ae7")]
		public enum ByteListType
		{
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
			// Slot 1 holds the byte count and is not read, because the length comes from the byte
			// array itself.
			Type = (ByteListType)Convert.ToInt32(Util.GetAt(rawData, 0));
			Content = (byte[])Util.GetAt(rawData, 2);
		}

		internal static ByteList createInstance(object[] rawData, DORVIMEX.ARSystem.Server s)
		{
			return new ByteList(rawData, s);
		}

		internal static object ToVariant(object given, DORVIMEX.ARSystem.Server server)
		{
			ByteList bl = given as ByteList;
			// Any value that is not a ByteList, null included, is returned unchanged, so callers
			// can pass mixed values through this method.
			if (bl == null) return given;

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
}
