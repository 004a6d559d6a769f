/*
 * Holds the single flag of a close-window action, at offset 0 of its one-member raw struct.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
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
}
