using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ARNetToC
{
	/// <summary>
	/// Alerts: the client ports registered per (server, user), sending an alert to each port of a
	/// user, and decoding a received alert message.
	/// The message is its total length in bytes (4 bytes, network byte order), then, in UTF-8 and in
	/// <see cref="Tokens"/>: ARALERT timestamp sourceType priority "alertText" "sourceTag" "serverName"
	/// "serverAddress" "formName" "objectId".
	/// </summary>
	internal static class Alerts
	{
		/// <summary>
		/// Ports by "server\nuser" (guarded by Data.Sync).
		/// </summary>
		private static readonly Dictionary<string, List<int>> _ports = new Dictionary<string, List<int>>();
		private static int _lastEventId;

		private static string Key(ServerDef server, string user)
		{
			return server.Name + "\n" + user;
		}

		/// <summary>
		/// ARRegisterForAlerts: 3 clientPort, 4 registrationFlags.
		/// </summary>
		public static void Register(Ctx c, object[] a)
		{
			int port = Convert.ToInt32(a[3]);
			lock (Data.Sync)
			{
				List<int> ports;
				if (!_ports.TryGetValue(Key(c.Server, c.User), out ports))
				{
					_ports[Key(c.Server, c.User)] = ports = new List<int>();
				}
				if (!ports.Contains(port))
				{
					ports.Add(port);
				}
			}
		}

		/// <summary>
		/// ARDeregisterForAlerts: 3 clientPort (a port not registered is ignored).
		/// </summary>
		public static void Deregister(Ctx c, object[] a)
		{
			lock (Data.Sync)
			{
				List<int> ports;
				if (_ports.TryGetValue(Key(c.Server, c.User), out ports))
				{
					ports.Remove(Convert.ToInt32(a[3]));
				}
			}
		}

		/// <summary>
		/// ARCreateAlertEvent: 3 user, 4 alertText, 5 priority, 6 sourceTag, 7 serverName, 8 formName,
		/// 9 objectId, 10 alertEventId (out). Sends the alert to every port the user registered on
		/// this server and returns when each got it; a port that fails gives a warning (1588).
		/// </summary>
		public static void Create(Ctx c, object[] a)
		{
			int priority = Convert.ToInt32(a[5]);
			if (priority < 0)
			{
				throw new ARError(ARError.Limits, "priority " + priority);
			}
			Tokens t = new Tokens();
			t.Put("ARALERT");
			t.Put(Values.Now());
			t.Put(1u);
			t.Put((uint)priority);
			foreach (int slot in new[] { 4, 6, 7 })
			{
				t.PutString((string)a[slot]);
			}
			t.PutString("localhost");
			t.PutString((string)a[8]);
			t.PutString((string)a[9]);
			byte[] text = Encoding.UTF8.GetBytes(t.ToString());
			byte[] message = new byte[4 + text.Length];
			BitConverter.GetBytes(IPAddress.HostToNetworkOrder(message.Length)).CopyTo(message, 0);
			text.CopyTo(message, 4);
			int[] ports;
			lock (Data.Sync)
			{
				List<int> registered;
				ports = _ports.TryGetValue(Key(c.Server, (string)a[3]), out registered) ? registered.ToArray() : new int[0];
			}
			foreach (int port in ports)
			{
				try
				{
					Send(port, message);
				}
				catch (Exception e) when (e is IOException || e is SocketException)
				{
					c.Warnings.Add(new ARError(ARError.NotDelivered, "port " + port + ": " + e.Message));
				}
			}
			a[10] = Interlocked.Increment(ref _lastEventId).ToString(Values.Invariant);
		}

		/// <summary>
		/// The receiver's handshake: it sends "ack", gets the message in one write, sends "ack".
		/// </summary>
		private static void Send(int port, byte[] message)
		{
			using (TcpClient client = new TcpClient("localhost", port))
			{
				client.NoDelay = true;
				client.ReceiveTimeout = 10000;
				client.SendTimeout = 10000;
				NetworkStream stream = client.GetStream();
				ReadAck(stream);
				stream.Write(message, 0, message.Length);
				ReadAck(stream);
			}
		}

		private static void ReadAck(NetworkStream stream)
		{
			byte[] ack = new byte[3];
			int read = 0;
			while (read < 3)
			{
				int n = stream.Read(ack, read, 3 - read);
				if (n == 0)
				{
					throw new IOException("connection closed before \"ack\"");
				}
				read += n;
			}
			if (Encoding.ASCII.GetString(ack) != "ack")
			{
				throw new IOException("expected \"ack\"");
			}
		}

		/// <summary>
		/// ARDecodeAlertMessage: 3 message, 4 length, 5 timestamp, 6 sourceType, 7 priority (uint),
		/// 8 alertText, 9 sourceTag, 10 serverName, 11 serverAddress, 12 formName, 13 objectId (out).
		/// </summary>
		public static void Decode(object[] a)
		{
			byte[] bytes = (byte[])a[3];
			int length = Convert.ToInt32(a[4]);
			if (bytes == null || length < 4 || length > bytes.Length || IPAddress.NetworkToHostOrder(BitConverter.ToInt32(bytes, 0)) != length)
			{
				throw new ARError(ARError.BadEncoding, "length " + length);
			}
			Tokens t = new Tokens(Encoding.UTF8.GetString(bytes, 4, length - 4));
			if (t.Raw() != "ARALERT")
			{
				throw new ARError(ARError.BadEncoding, "not an alert message");
			}
			for (int slot = 5; slot <= 7; slot++)
			{
				a[slot] = t.UInt();
			}
			for (int slot = 8; slot <= 13; slot++)
			{
				a[slot] = t.String();
			}
			t.End();
		}
	}
}
