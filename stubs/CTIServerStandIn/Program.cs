// Plain stand-in for the CTI server, started by hand for the Test Connection dialog.
using System;
using System.Threading;

namespace CTIServerStandIn
{
	/// <summary>
	/// Starts the stand-in from the command line.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// CTIServerStandIn.exe port user password [brokerHost brokerPort brokerUser brokerPassword routingKey]
		/// </summary>
		public static int Main(string[] args)
		{
			if (args.Length != 3 && args.Length != 8)
			{
				Console.WriteLine("usage: CTIServerStandIn.exe port user password [brokerHost brokerPort brokerUser brokerPassword routingKey]");
				return 2;
			}
			CtiServer server = new CtiServer(args[1], args[2]);
			CtiSocketServer socketServer = new CtiSocketServer(server, int.Parse(args[0]));
			socketServer.Start();
			Console.WriteLine("listening on 127.0.0.1:{0}", socketServer.Port);
			if (args.Length == 8)
			{
				new CtiRabbitServer(server, args[3], int.Parse(args[4]), args[5], args[6], args[7]).Start();
				Console.WriteLine("consuming amq.direct with routing key '{0}' on {1}:{2}", args[7], args[3], args[4]);
			}
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
