/*
 * Asks the administration tool, through ARNetToC's API.eval, to open a named server object. Each
 * public Open method builds the same four-slot argument array: a fixed command string, the server
 * name, the object name and a numeric object type code from ServerObjectType. It then passes the
 * array to _EvalVoidReturn. The methods differ only in that code, keep no state between calls and
 * can be called in any order.
 */
using System.Runtime.InteropServices;
using System.Net;
using System.Net.Sockets;
using ARNetToC;

namespace DORVIMEX.ARSystem
{
/// <summary>
/// The AutoDual class interface exposes the public Open methods to COM clients for both early and
/// late binding.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
[ProgId("DORVIMEX.ARSystem.AdminToolObjectOpener")]
[GuidAttribute("17db2855-e4d8-4d30-9ff4-903c5bf5eb22")]
public class AdminToolObjectOpener
{
	/// <summary>
	/// The numeric type codes the admin tool expects. Each Open method passes one of these values
	/// as its number.
	/// </summary>
	private enum ServerObjectType
	{
		SERVEROBJSCHEMA = 0,
		SERVEROBJSCHEMADATA = 1,
		SERVEROBJACTLINK = 2,
		SERVEROBJMENU = 3,
		SERVEROBJFILTER = 4,
		SERVEROBJESCALATION = 5,
		SERVEROBJGROUP = 6,
		SERVEROBJDISTMAP = 7,
		SERVEROBJCONTAINER = 8,
		SERVEROBJACTIVELINKGUIDE = 9,
		SERVEROBJFILTERGUIDE = 10,
		SERVEROBJAPPLICATION = 11,
		SERVEROBJPACKINGLIST = 12,
		SERVEROBJWEBSERVICE = 13,
		SERVEROBJDSOPOOL = 14,
		SERVEROBJEXTENSION = 15,
		SERVEROBJNUMTYPES = 16
	}

	/// <summary>
	/// Needs no setup; every call carries all the data it needs.
	/// </summary>
	public AdminToolObjectOpener()
	{
	}

	#region method implementation
	/// <summary>
	/// Opens a form. serverName and name are passed through without checks, so null or empty values
	/// reach API.eval as they are.
	/// </summary>
	public void OpenForm(string serverName, string name)
	{
		object[] args;

		args = new object[4];
		args[0] = "OpenObjectInAdminTool";
		args[1] = serverName;
		args[2] = name;
		// The enum value is cast to int so the boxed argument is a plain Int32 rather than the
		// private enum type.
		args[3] = (int)ServerObjectType.SERVEROBJSCHEMA;

		_EvalVoidReturn(args);
	}
	public void OpenActiveLink (string serverName, string name)
	{
		object[] args;

		args = new object[4];
		args[0] = "OpenObjectInAdminTool";
		args[1] = serverName;
		args[2] = name;
		args[3] = (int)ServerObjectType.SERVEROBJACTLINK;

		_EvalVoidReturn(args);
	}
	public void OpenMenu(string serverName, string name)
	{
		object[] args;

		args = new object[4];
		args[0] = "OpenObjectInAdminTool";
		args[1] = serverName;
		args[2] = name;
		args[3] = (int)ServerObjectType.SERVEROBJMENU;

		_EvalVoidReturn(args);
	}
	public void OpenFilter(string serverName, string name)
	{
		object[] args;

		args = new object[4];
		args[0] = "OpenObjectInAdminTool";
		args[1] = serverName;
		args[2] = name;
		args[3] = (int)ServerObjectType.SERVEROBJFILTER;

		_EvalVoidReturn(args);
	}
	public void OpenEscalation(string serverName, string name)
	{
		object[] args;

		args = new object[4];
		args[0] = "OpenObjectInAdminTool";
		args[1] = serverName;
		args[2] = name;
		args[3] = (int)ServerObjectType.SERVEROBJESCALATION;

		_EvalVoidReturn(args);
	}
	public void OpenActiveLinkGuide(string serverName, string name)
	{
		object[] args;

		args = new object[4];
		args[0] = "OpenObjectInAdminTool";
		args[1] = serverName;
		args[2] = name;
		args[3] = (int)ServerObjectType.SERVEROBJACTIVELINKGUIDE;

		_EvalVoidReturn(args);
	}
	public void OpenFilterGuide(string serverName, string name)
	{
		object[] args;

		args = new object[4];
		args[0] = "OpenObjectInAdminTool";
		args[1] = serverName;
		args[2] = name;
		args[3] = (int)ServerObjectType.SERVEROBJFILTERGUIDE;

		_EvalVoidReturn(args);
	}
	public void OpenApplication(string serverName, string name)
	{
		object[] args;

		args = new object[4];
		args[0] = "OpenObjectInAdminTool";
		args[1] = serverName;
		args[2] = name;
		args[3] = (int)ServerObjectType.SERVEROBJAPPLICATION;

		_EvalVoidReturn(args);
	}
	public void OpenPackingList(string serverName, string name)
	{
		object[] args;

		args = new object[4];
		args[0] = "OpenObjectInAdminTool";
		args[1] = serverName;
		args[2] = name;
		args[3] = (int)ServerObjectType.SERVEROBJPACKINGLIST;

		_EvalVoidReturn(args);
	}
	/// <summary>
	/// Sends the web service type code for the named object, in the same slot layout as OpenForm.
	/// </summary>
	public void OpenWebServiceContainer(string serverName, string name)
	{
		object[] args;

		args = new object[4];
		args[0] = "OpenObjectInAdminTool";
		args[1] = serverName;
		args[2] = name;
		args[3] = (int)ServerObjectType.SERVEROBJWEBSERVICE;

		_EvalVoidReturn(args);
	}
	#endregion


	#region Private helpers
	/// <summary>
	/// Takes the array as object and hands it to API.eval unchanged. Nothing here catches
	/// exceptions, so a failure in API.eval reaches the caller of the Open method, and no result is
	/// returned to it.
	/// </summary>
	private void _EvalVoidReturn(object args)
	{
		API.eval(args);
	}
	#endregion
};
}
