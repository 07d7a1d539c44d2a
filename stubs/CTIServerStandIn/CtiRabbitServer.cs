// Plain stand-in for the CTI server's RabbitMQ side, through NuGet's RabbitMQ.Client: it consumes
// the requests sent to amq.direct with its routing key and answers to each request's ReplyTo.
using System;
using System.Text;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;

namespace CTIServerStandIn
{
	/// <summary>
	/// Serves CSTA requests through a RabbitMQ broker.
	/// </summary>
	public class CtiRabbitServer
	{
		private readonly CtiServer server__;
		private readonly ConnectionFactory factory__;
		private readonly string routingKey__;
		private IModel channel__ = null;

		/// <summary>
		/// Initializes the server with the broker and the routing key it serves.
		/// </summary>
		public CtiRabbitServer(CtiServer server, string host, int port, string user, string password, string routingKey)
		{
			server__ = server;
			factory__ = new ConnectionFactory { HostName = host, Port = port, UserName = user, Password = password };
			routingKey__ = routingKey;
		}

		/// <summary>
		/// Connects to the broker and starts consuming requests.
		/// </summary>
		public void Start()
		{
			channel__ = factory__.CreateConnection().CreateModel();
			// A queue named by the broker, so it never shares a name with a client's reply queue.
			string queue = channel__.QueueDeclare().QueueName;
			channel__.QueueBind(queue, "amq.direct", routingKey__);
			EventingBasicConsumer consumer = new EventingBasicConsumer(channel__);
			consumer.Received += onRequest;
			channel__.BasicConsume(queue, true, consumer);
		}

		private void onRequest(object sender, BasicDeliverEventArgs e)
		{
			try
			{
				string replyTo = e.BasicProperties.ReplyTo;
				if (string.IsNullOrEmpty(replyTo))
				{
					Console.WriteLine("request without ReplyTo from '{0}' dropped", e.BasicProperties.AppId);
					return;
				}
				string answer = server__.Answer(Encoding.UTF8.GetString(e.Body.ToArray()));
				channel__.BasicPublish(string.Empty, replyTo, null, Encoding.UTF8.GetBytes(answer));
			}
			catch (Exception ex)
			{
				Console.WriteLine("onRequest: {0} = {1}", ex.GetType().ToString(), ex.Message);
			}
		}
	}
}
