// Stand-in for the RabbitMQ connection of the maker's Renrodor.Connection library; the broker work
// is handed on to NuGet's RabbitMQ.Client.
using System;
using System.Text;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;

namespace Renrodor.Connection.RenrodorRabbit
{
	/// <summary>
	/// Settings of the RabbitMQ connection.
	/// </summary>
	public class RenrodorRabbitConnectionConfiguration : ConnectionConfiguration
	{
		/// <summary>Queue the replies come to.</summary>
		public const string QueueName = "QueueName";

		/// <summary>Routing key of the requests on the exchange amq.direct.</summary>
		public const string RoutingKey = "RoutingKey";

		/// <summary>Name of this client, sent as the messages' AppId.</summary>
		public const string SubscriberId = "SubscriberId";

		/// <summary>Broker user.</summary>
		public const string UserName = "UserName";

		/// <summary>Broker password.</summary>
		public const string Password = "Password";

		/// <summary>Broker port.</summary>
		public const string Port = "Port";

		/// <summary>Broker host name or IP address.</summary>
		public const string HostName = "HostName";

		/// <summary>"true" for a TLS link.</summary>
		public const string SslEnabled = "SslEnabled";
	}

	/// <summary>
	/// Link to the CTI server through a RabbitMQ broker.
	/// </summary>
	public class RenrodorRabbitConnection : RenrodorConnectionBase
	{
		private readonly object lock__ = new object();
		private IConnection connection__ = null;
		private IModel channel__ = null;
		private string consumerTag__ = null;

		/// <summary>
		/// Initializes the connection with the handler of received messages.
		/// </summary>
		/// <param name="handler">message handler</param>
		public RenrodorRabbitConnection(IHandleMessage handler)
			: base(handler, new RenrodorRabbitConnectionConfiguration())
		{
		}

		/// <inheritdoc/>
		public override bool Connected
		{
			get
			{
				lock (lock__)
				{
					return connection__ != null && connection__.IsOpen;
				}
			}
		}

		/// <inheritdoc/>
		public override bool OpenConnection()
		{
			try
			{
				string host = GetProperty(RenrodorRabbitConnectionConfiguration.HostName);
				ConnectionFactory factory = new ConnectionFactory
				{
					HostName = host,
					Port = int.Parse(GetProperty(RenrodorRabbitConnectionConfiguration.Port)),
					UserName = GetProperty(RenrodorRabbitConnectionConfiguration.UserName),
					Password = GetProperty(RenrodorRabbitConnectionConfiguration.Password),
					Ssl = new SslOption(host, string.Empty, GetProperty(RenrodorRabbitConnectionConfiguration.SslEnabled) == "true"),
					// A link the broker ends is reported through OnDisconnect, not recovered silently.
					AutomaticRecoveryEnabled = false
				};
				IConnection connection = factory.CreateConnection();
				lock (lock__)
				{
					connection__ = connection;
					channel__ = connection.CreateModel();
					consumerTag__ = null;
				}
				connection.ConnectionShutdown += onShutdown;
				SetupQueue();
				return Opened();
			}
			catch (Exception ex)
			{
				CloseConnection();
				return Failed(ex);
			}
		}

		/// <inheritdoc/>
		public override void CloseConnection()
		{
			IConnection connection;
			lock (lock__)
			{
				connection = connection__;
				connection__ = null;
				channel__ = null;
			}
			if (connection != null && connection.IsOpen)
			{
				connection.Close();
			}
			Closed();
		}

		/// <inheritdoc/>
		/// <exception cref="InvalidOperationException">no link is established</exception>
		public override void Send(string message)
		{
			lock (lock__)
			{
				if (channel__ == null)
				{
					throw new InvalidOperationException("not connected");
				}
				IBasicProperties properties = channel__.CreateBasicProperties();
				properties.ReplyTo = GetProperty(RenrodorRabbitConnectionConfiguration.QueueName);
				properties.AppId = GetProperty(RenrodorRabbitConnectionConfiguration.SubscriberId);
				channel__.BasicPublish("amq.direct", GetProperty(RenrodorRabbitConnectionConfiguration.RoutingKey), properties, Encoding.UTF8.GetBytes(message));
			}
		}

		/// <inheritdoc/>
		/// <remarks>Declares the reply queue and consumes it anew, in place of an earlier consumer.</remarks>
		public override void SetupQueue()
		{
			lock (lock__)
			{
				if (channel__ == null)
				{
					return;
				}
				if (consumerTag__ != null)
				{
					channel__.BasicCancel(consumerTag__);
				}
				string queue = GetProperty(RenrodorRabbitConnectionConfiguration.QueueName);
				channel__.QueueDeclare(queue, false, false, false, null);
				EventingBasicConsumer consumer = new EventingBasicConsumer(channel__);
				consumer.Received += (sender, e) => Deliver(Encoding.UTF8.GetString(e.Body.ToArray()));
				consumerTag__ = channel__.BasicConsume(queue, true, consumer);
			}
		}

		/// <summary>
		/// Reports a link that the broker, not CloseConnection, ended.
		/// </summary>
		private void onShutdown(object sender, ShutdownEventArgs e)
		{
			lock (lock__)
			{
				if (connection__ != sender)
				{
					return;
				}
				connection__ = null;
				channel__ = null;
			}
			Closed();
		}
	}
}
