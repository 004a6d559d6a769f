using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// An action to write diagnostic information to a log file.
	/// </summary>
	[Guid("c72242d7-5db2-4a82-ac06-fabf6b837a23")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.LogAction")]
	[ARStructTypeInfo(Name="ARFilterActionStruct-logFile", NumberOfMembers=1)]
	public class LogAction : Action
	{
		/// <summary>
		/// The action's only struct member, the log file path, at offset 0.
		/// </summary>
		[ARStructMemTypeInfo(Name="logFile", Offset=0)]
		string _filePath;

		/// <summary>
		/// Parameterless constructor
		/// </summary>
		public LogAction()
		{}

		/// <summary>
		/// Absolute path of log file.
		/// </summary>
		public string FilePath {
			get {
				return _filePath;
			}
			// The path is stored as given, without checking that it is absolute.
			set {
				_filePath = value;
			}
		}
	}
}
