/*
 * Exception type for AR System errors, exposed to COM, whose message loses any leading spaces
 * before it reaches the base class.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace DORVIMEX.ARSystem
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[GuidAttribute("2d56c3da-9eeb-4904-a3c9-eb3d990bad2a")]
	[ProgId("DORVIMEX.ARSystem.Exception")]
	public class ARException : Exception
	{
			public ARException(string exception) : base(exception.TrimStart(" ".ToCharArray()))
		{
				
		}
	}
}
