/*
 * Gives the limits of an attachment field as raw positions 0 to 2: maximum size, attachment type
 * and full-text options. It derives from Limit and has no builder methods, so ARTypeMgr fills and
 * reads these fields by their offsets. The parameterless constructor starts all three at 0.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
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
}
