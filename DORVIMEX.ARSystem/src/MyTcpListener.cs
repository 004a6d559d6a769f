/*
 * Subclasses TcpClient and TcpListener to expose their protected socket and active state. This
 * lets AcceptTcpClient wrap an accepted socket in a MyTcpClient that is already marked as
 * connected.
 */
using System.Net;
using System.Net.Sockets;

namespace DORVIMEX.ARSystem
{
internal class MyTcpClient : TcpClient
{
	public MyTcpClient() : base()
	{
	}

	public Socket MyClient
	{
		get { return base.Client; }
		set { base.Client = value; }
	}

	public bool MyActive
	{
		get { return base.Active; }
		set { base.Active = value; }
	}
}

internal class MyTcpListener : TcpListener
{
	public MyTcpListener(IPEndPoint localEP) : base(localEP)
	{
	}

	public MyTcpListener(IPAddress localaddr, int port) : base(localaddr, port)
	{
	}

	public new MyTcpClient AcceptTcpClient()
	{
		// Blocks until a connection arrives, and requires the listener to have been started.
		Socket syssock = base.Server.Accept();
		MyTcpClient client = new MyTcpClient();
		client.MyClient = syssock;
		// Marks the wrapper as active, because a client built around an existing socket is not
		// marked that way by the assignment above.
		client.MyActive = true;
		return client;
	}
	
	public Socket MyServer
	{
		get { return base.Server; }
	}
}
}
