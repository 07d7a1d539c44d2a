// Stand-in for the socket connection of the maker's Renrodor.Connection library. Each message
// travels as UTF-8 text ended by a zero byte; the CTI server stand-in speaks the same.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using log4net;

namespace Renrodor.Connection.RenrodorSocket
{
	/// <summary>
	/// Settings of the socket connection.
	/// </summary>
	public class RenrodorSocketConnectionConfiguration : ConnectionConfiguration
	{
		/// <summary>Host name or IP address of the CTI server.</summary>
		public const string ServerIP = "ServerIP";

		/// <summary>TCP port of the CTI server.</summary>
		public const string Port = "Port";

		/// <summary>Name of this client.</summary>
		public const string SubscriberId = "SubscriberId";
	}

	/// <summary>
	/// Link to the CTI server over TCP, read on a thread of its own.
	/// </summary>
	public class RenrodorSocketConnection : RenrodorConnectionBase
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private readonly object lock__ = new object();
		private readonly MemoryStream received__ = new MemoryStream();
		private TcpClient client__ = null;

		/// <summary>
		/// Set by SetupQueue when it dropped part of a message, so the rest of it is dropped too.
		/// </summary>
		private bool skipping__ = false;

		/// <summary>
		/// Initializes the connection with the handler of received messages.
		/// </summary>
		/// <param name="handler">message handler</param>
		public RenrodorSocketConnection(IHandleMessage handler)
			: base(handler, new RenrodorSocketConnectionConfiguration())
		{
		}

		/// <inheritdoc/>
		public override bool Connected
		{
			get
			{
				lock (lock__)
				{
					return client__ != null && client__.Connected;
				}
			}
		}

		/// <inheritdoc/>
		public override bool OpenConnection()
		{
			try
			{
				TcpClient client = new TcpClient();
				client.Connect(GetProperty(RenrodorSocketConnectionConfiguration.ServerIP),
					int.Parse(GetProperty(RenrodorSocketConnectionConfiguration.Port)));
				lock (lock__)
				{
					client__ = client;
					received__.SetLength(0);
					skipping__ = false;
				}
				new Thread(() => read(client)) { IsBackground = true }.Start();
				return Opened();
			}
			catch (Exception ex)
			{
				return Failed(ex);
			}
		}

		/// <inheritdoc/>
		public override void CloseConnection()
		{
			TcpClient client;
			lock (lock__)
			{
				client = client__;
				client__ = null;
			}
			// The reading thread ends on its own once the socket is closed; it is not waited for.
			client?.Close();
			Closed();
		}

		/// <inheritdoc/>
		/// <exception cref="InvalidOperationException">no link is established</exception>
		public override void Send(string message)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(message + "\0");
			lock (lock__)
			{
				if (client__ == null)
				{
					throw new InvalidOperationException("not connected");
				}
				client__.GetStream().Write(bytes, 0, bytes.Length);
			}
		}

		/// <inheritdoc/>
		public override void SetupQueue()
		{
			lock (lock__)
			{
				skipping__ |= received__.Length > 0;
				received__.SetLength(0);
			}
		}

		/// <summary>
		/// Reads the link until it ends, handing on each whole message.
		/// </summary>
		private void read(TcpClient client)
		{
			byte[] chunk = new byte[4096];
			try
			{
				NetworkStream stream = client.GetStream();
				int count;
				while ((count = stream.Read(chunk, 0, chunk.Length)) > 0)
				{
					foreach (string message in split(chunk, count))
					{
						Deliver(message);
					}
				}
			}
			catch (Exception ex)
			{
				log.Debug(string.Format("read: {0} = {1}", ex.GetType().ToString(), ex.Message));
			}
			lock (lock__)
			{
				// A link that CloseConnection ended, or that was replaced, has already been reported.
				if (client__ != client)
				{
					return;
				}
				client__ = null;
			}
			client.Close();
			Closed();
		}

		/// <summary>
		/// Adds the bytes read to the half-read message and takes out the messages they end.
		/// </summary>
		private List<string> split(byte[] chunk, int count)
		{
			List<string> messages = new List<string>();
			lock (lock__)
			{
				for (int i = 0; i < count; i++)
				{
					if (chunk[i] != 0)
					{
						received__.WriteByte(chunk[i]);
						continue;
					}
					if (!skipping__)
					{
						messages.Add(Encoding.UTF8.GetString(received__.GetBuffer(), 0, (int)received__.Length));
					}
					skipping__ = false;
					received__.SetLength(0);
				}
			}
			return messages;
		}
	}
}
