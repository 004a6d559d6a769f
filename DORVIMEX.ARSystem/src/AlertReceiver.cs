using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Text;

namespace DORVIMEX.ARSystem
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[GuidAttribute("104E0A7B-5498-471b-9F62-D73CCFF55300")]
	[ProgId("DORVIMEX.ARSystem.AlertReceiver")]
	public class AlertReceiver
	{
		#region Members

		private int _alertPort = 0;
		private int _configuredAlertPort = 0;
		private Thread _threadProc = null;
		private bool _stopListening = false;
		private byte[] _ack = Encoding.ASCII.GetBytes("ack");
		private Server _server;
		private MyTcpListener _listener = null;

		#endregion

		#region Event Arguments

		[GuidAttribute("5ae257f9-32f8-47cb-8a13-4bf3186949cc")]
		public class OnConnectEventArgs : EventArgs
		{
			private string _client;

			internal OnConnectEventArgs(string client)
			{
				_client = client;
			}

			public string Client
			{
				get
				{
					return _client;
				}
			}
		}

		[GuidAttribute("8745b30c-43fd-4977-8419-89036c665583")]
		public class OnDisconnectEventArgs : OnConnectEventArgs
		{
			internal OnDisconnectEventArgs(string client) : base(client) {}
		}

		[GuidAttribute("ba2d1256-4573-4321-b15a-f8310e991165")]
		public class OnDataReceivedEventArgs : OnConnectEventArgs
		{
			private AlertMessage _alertMessage;
			
			internal OnDataReceivedEventArgs(string client, AlertMessage alertMessage) : base(client) 
			{
				_alertMessage = alertMessage;
			}

			public AlertMessage Data
			{
				get
				{
					return _alertMessage;
				}
			}
		}

		#endregion

		#region Event Handlers

		[GuidAttribute("d04f4cb1-7e08-4b08-a872-cc300607a639")]
		public delegate void OnConnectEventHandler(object sender, OnConnectEventArgs e);

		[GuidAttribute("efe66a40-1546-45ca-81bc-60e612f6f9dd")]
		public delegate void OnDisconnectEventHandler(object sender, OnDisconnectEventArgs e);

		[GuidAttribute("33d1a30d-c21a-43d0-b288-de4e37ac8b5e")]
		public delegate void OnDataReceivedEventHandler(object sender, OnDataReceivedEventArgs e);

		#endregion

		#region Events

		/**
		 * Execute code when a new alert source connects.
		 *
		 */
		public event OnConnectEventHandler onConnect;

		/**
		 * Execute code when an alert source disconnect.
		 *
		 */
		public event OnDisconnectEventHandler onDisconnect;

		/**
		 * Execute code when an alert is received.
		 *
		 */
		public event OnDataReceivedEventHandler onDataReceived;

		#endregion

		#region Constructors

		/// Dedicated socket for alert messages
		public AlertReceiver(Server server)
		{
			_server = server;
		}
		
		/**
		 * Create a dedicated socket for alert messages.
		 *
		 * @param portListen Port this alert receiver will listen on.
		 */
		
		public AlertReceiver(Server server, int portListen) : this(server)
		{
			_alertPort = portListen;
			_configuredAlertPort = portListen;
		}

		#endregion

		#region Public methods

		/**
		 * Get the current port this alert receiver is listening on.
		 *
		 */
		public int AlertPort
		{
			get
			{
				return _alertPort;
			}
		}

        public void BeginReceive()
        {
            //  If receiver is already listening for alerts, stop it first!
            //  If the server has been disconnected we need to close the listener before reconnecting
            if (_listener != null && _listener.MyServer != null && _listener.MyServer.Blocking)
            {
                EndReceive();
            }
            // Reset before the new thread starts, otherwise its accept loop would quit at once
            // after an earlier EndReceive.
            _stopListening = false;
            _threadProc = new Thread(ThreadProcedure);
            _threadProc.Name = "Alert Listener";
            _threadProc.Start();
        }
        
        public void EndReceive()
		{
			// Set first so that the accept loop sees the stop request once the socket close below
			// wakes it up.
			_stopListening = true;
			//  This is a trick to stop the receiver from blocking on accept()
			try
			{
				_listener.MyServer.Close();
                
				_listener.Stop();
			} 
			catch (SocketException e)
			{
				// 10004 is the interrupted-call code that shows up when a blocking accept is
				// cancelled by closing the socket, so it counts as a normal stop. Any other socket
				// error is passed on.
				if (e.ErrorCode != 10004)
				{
					throw new ARException("Error while waiting for new alerts: " + e.Message);
				}
			}
			catch (Exception e)
			{
				throw new ARException("Error while closing alert listener: " + e.Message);
			}
			// Deregistration uses the port that is actually in use, which may have been picked by
			// the system. It is then cleared so that the next start reads the configured port
			// again.
			_server.DeregisterForAlerts(_alertPort);
			_alertPort = 0;
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

		#endregion

		#region Utility & Misc.

        private void ThreadProcedure()
        {
            Trace.WriteLine("ThreadProcedure");
            // Restores the configured port on every start. When that port is 0, a new
            // system-chosen port is taken each time.
            _alertPort = _configuredAlertPort;
            IPHostEntry hostInformation = Dns.Resolve("localhost");
            IPAddress localMachine = hostInformation.AddressList[0];

            // The listener is built only once and then reused on later starts, so its address and
            // port stay fixed from the first start.
            if (_listener == null)
            {
                _listener = new MyTcpListener(localMachine, _alertPort);
            }

            _listener.Start();

            // A port of 0 asks the system for a free port. The real port is read back after Start,
            // and it must be known before registering with the server.
            if (_alertPort == 0) // let OS chooses a listening port for us
            {
                _alertPort = ((IPEndPoint)_listener.LocalEndpoint).Port;
            }
            Trace.WriteLine("ThreadProcedure: Registering for AR System alerts");
            _server.RegisterForAlerts(_alertPort);

            // continue as long as we're not destroyed.
            while (!_stopListening)
            {
                try
                {
                    Trace.WriteLine("AcceptTcpClient()");
                    MyTcpClient client = _listener.AcceptTcpClient();
                    // a new alert source has been connected
                    if (onConnect != null)
                    {
                        Trace.WriteLine("Calling on connect");
                        onConnect(this, new OnConnectEventArgs(client.MyClient.RemoteEndPoint.ToString()));
                    }
                    Trace.WriteLine("QueueUserWorkItem");
                    // Each accepted connection is read on a pool thread, so one slow source does
                    // not hold up accepting the next.
                    ThreadPool.QueueUserWorkItem(ReadAlertMessage, client);
                }
                catch (SocketException e)
                {
                    if (_stopListening) break;
                    Trace.WriteLine("Error while waiting for new alerts: " + e.Message);
                    throw new ARException("Error while waiting for new alerts: " + e.Message);
                }
            }
            Trace.WriteLine("ThreadProcedure::End");
        }

		private void ReadAlertMessage(object oClient)
		{
			Trace.WriteLine("ReadAlertMessage");
			MyTcpClient client = (MyTcpClient) oClient;
			NetworkStream stream = client.GetStream();

            // sometimes the connect (if current thread is not connect thread) will not return at first time,
            // but the listen socket thread is accepted now, So we must send ack to detect if the connect is ok
            try
            {
                SendAcknowledgement(stream);
            }
            catch (ARException e)
            {
                Trace.WriteLine(e.Message);
                stream.Close();
                client.MyClient.Close();
                client.Close();
                return;
            }

			// wait for data (low level), or for the source to close the connection
			Thread.CurrentThread.Priority = ThreadPriority.Lowest;
			while (!stream.DataAvailable && !client.MyClient.Poll(0, SelectMode.SelectRead));

			// read all data and process it
			Thread.CurrentThread.Priority = ThreadPriority.Highest;

			int bytesRead = 0;
			byte[] bytes = new Byte[1024];

			try
			{
				// The message starts with its total length (4 bytes, network byte order): read until
				// that many bytes are in, the buffer grown for a longer message.
				int length = 4;
				while (bytesRead < length)
				{
					int read = stream.Read(bytes, bytesRead, length - bytesRead);
					if (read == 0)
					{
						throw new System.IO.IOException("connection closed before the end of the alert");
					}
					bytesRead += read;
					if (bytesRead == 4)
					{
						length = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(bytes, 0));
						Array.Resize(ref bytes, Math.Max(length, bytes.Length));
					}
				}
				// Acknowledge receiving
				SendAcknowledgement(stream);
			}
			catch (Exception e) when (e is System.IO.IOException || e is ARException)
			{
				stream.Close();
				client.MyClient.Close();
				client.Close();
				// This runs on a pool thread: an exception thrown from here would end the process.
				Trace.WriteLine("Error while reading alert: " + e.Message);
				Thread.CurrentThread.Priority = ThreadPriority.Normal;
				return;
			}
			if (onDataReceived != null)
			{
				try
				{
					AlertMessage alertMessage = (AlertMessage)_server.DecodeAlertMessage(bytes, bytesRead);
                    // FirstContactIndicator messages only mark the start of contact, so they are
                    // acknowledged but not passed to callers.
                    if (!alertMessage.SourceType.Equals(AlertMessage.AlertSourceType.FirstContactIndicator))
                    {
                        onDataReceived(this, new OnDataReceivedEventArgs(client.MyClient.RemoteEndPoint.ToString(), alertMessage));
                    }
				}
				catch (System.Exception e)
				{
					Trace.WriteLine("Error while processing alert: " + e.Message);
				}
			}
			if (onDisconnect != null)
			{
				onDisconnect(this, new OnDisconnectEventArgs(client.MyClient.RemoteEndPoint.ToString()));
			}
			
			stream.Close();
			client.MyClient.Close();
			client.Close();
			client = null;
			// The pool thread goes on to other work: give it back at normal priority.
			Thread.CurrentThread.Priority = ThreadPriority.Normal;
		}

		private void SendAcknowledgement(NetworkStream stream)
		{
			try
			{
				stream.Write(_ack, 0, _ack.Length);
				stream.Flush();
			}
			catch (Exception e)
			{
				throw new ARException("Error while sending alert acknowledgment: " + e.Message);
			}
		}

		#endregion
	}

}
