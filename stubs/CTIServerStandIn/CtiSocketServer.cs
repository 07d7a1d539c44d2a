// Plain stand-in for the CTI server's socket side: it listens on 127.0.0.1 and speaks the framing
// of the Renrodor.Connection replacement, UTF-8 text ended by a zero byte.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CTIServerStandIn
{
	/// <summary>
	/// Serves CSTA requests over TCP.
	/// </summary>
	public class CtiSocketServer
	{
		private readonly CtiServer server__;
		private readonly TcpListener listener__;

		/// <summary>
		/// Initializes the listener on 127.0.0.1.
		/// </summary>
		/// <param name="server">the server that answers</param>
		/// <param name="port">TCP port, 0 for a free one</param>
		public CtiSocketServer(CtiServer server, int port)
		{
			server__ = server;
			listener__ = new TcpListener(IPAddress.Loopback, port);
		}

		/// <summary>
		/// Gets the port listened on.
		/// </summary>
		public int Port
		{
			get { return ((IPEndPoint)listener__.LocalEndpoint).Port; }
		}

		/// <summary>
		/// Starts listening and serves each client on a thread of its own.
		/// </summary>
		public void Start()
		{
			listener__.Start();
			new Thread(accept) { IsBackground = true }.Start();
		}

		/// <summary>
		/// Stops listening.
		/// </summary>
		public void Stop()
		{
			listener__.Stop();
		}

		private void accept()
		{
			try
			{
				while (true)
				{
					TcpClient client = listener__.AcceptTcpClient();
					new Thread(() => serve(client)) { IsBackground = true }.Start();
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("accept: {0} = {1}", ex.GetType().ToString(), ex.Message);
			}
		}

		private void serve(TcpClient client)
		{
			using (client)
			{
				try
				{
					NetworkStream stream = client.GetStream();
					StreamReader reader = new StreamReader(stream, Encoding.UTF8);
					StringBuilder request = new StringBuilder();
					int c;
					while ((c = reader.Read()) >= 0)
					{
						if (c != 0)
						{
							request.Append((char)c);
							continue;
						}
						byte[] answer = Encoding.UTF8.GetBytes(server__.Answer(request.ToString()) + "\0");
						stream.Write(answer, 0, answer.Length);
						request.Clear();
					}
				}
				catch (Exception ex)
				{
					Console.WriteLine("serve: {0} = {1}", ex.GetType().ToString(), ex.Message);
				}
			}
		}
	}
}
