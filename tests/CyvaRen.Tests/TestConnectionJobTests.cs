/*
 * Drives TestConnectionDialogApplicationLogic through a ConnectionDialog that holds the buttons,
 * status boxes and callbacks, against a CtiSocketServer or a bare TcpListener on a loopback port.
 * Listening on port 0 lets the system pick a free port, so the tests do not collide with anything
 * else running. Replies to the session request arrive asynchronously, so waitFor polls the status
 * boxes for up to five seconds. The RabbitMQ and ping tests only check configuration and ping
 * results and start no server.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CTIServerStandIn;
using CyvaRen.Interface;
using Renrodor.Connection;
using Renrodor.Connection.RenrodorRabbit;
using Xunit;

namespace CyvaRen.Tests
{
	/// <summary>
	/// Testing the connection through TestConnectionDialogApplicationLogic as TestConnectionDialog
	/// joins it, against the CTI server stand-in on a free loopback port.
	/// </summary>
	public class TestConnectionJobTests
	{
		[Fact]
		public void SessionStartsOverSocketAndEndsWithTheConnection()
		{
			StringWriter output = new StringWriter();
			TextWriter console = Console.Out;
			// Console output is redirected into a synchronized writer, so writes from any thread
			// are serialized. The test later reads the requests the server logged from this
			// writer.
			Console.SetOut(TextWriter.Synchronized(output));
			CtiSocketServer server = new CtiSocketServer(new CtiServer("<csta-user>", "<password>"), 0);
			server.Start();
			try
			{
				ConnectionDialog dialog = new ConnectionDialog("Socket", server.Port);

				// After opening, only StartSession and CloseConnection are enabled, and
				// OpenConnection is disabled.
				Assert.True(dialog.Logic.OpenConnection(dialog.ConnectionStatus, dialog.SessionStatus));
				Assert.Equal("Connected", dialog.ConnectionStatus.Text);
				Assert.True(dialog.StartSession.Enabled && dialog.CloseConnection.Enabled && !dialog.OpenConnection.Enabled);

				dialog.Logic.SendStartApplicationSession(dialog.SessionStatus, dialog.StartSession);
				waitFor(() => dialog.SessionStatus.Text == "Started");
				// The status bar carries a session ID of word characters and a duration of 180.
				Assert.Matches("^Session established session id = \\w+ duration = 180$", dialog.StatusBarText);
				Assert.False(dialog.StartSession.Enabled);
				Assert.True(dialog.Logic.ResetApplicationSessionTimer.Enabled);
				// While the session lives, the reset timer runs every 60000 ms.
				Assert.Equal(60000, dialog.Logic.ResetApplicationSessionTimer.Interval);

				dialog.Logic.CloseConnection(dialog.ConnectionStatus, dialog.SessionStatus);
				// The text comes from the disconnect callback that ConnectionDialog passes to the
				// logic. Closing also stops the reset timer.
				Assert.Equal("Disconected", dialog.ConnectionStatus.Text);
				Assert.False(dialog.Logic.ResetApplicationSessionTimer.Enabled);
				// The server's console output shows that closing the connection sent
				// StopApplicationSession.
				waitFor(() => output.ToString().Contains("request: StopApplicationSession"));
			}
			finally
			{
				server.Stop();
				// The real console is restored even when an assertion fails, so later tests write
				// to it again.
				Console.SetOut(console);
			}
		}

		[Fact]
		public void StartSessionShowsTheErrorCodeOfARefusedSession()
		{
			// The password differs from the one the client sends, so the server refuses the
			// session.
			CtiSocketServer server = new CtiSocketServer(new CtiServer("<csta-user>", "another password"), 0);
			server.Start();
			try
			{
				ConnectionDialog dialog = new ConnectionDialog("Socket", server.Port);
				Assert.True(dialog.Logic.OpenConnection(dialog.ConnectionStatus, dialog.SessionStatus));

				dialog.Logic.SendStartApplicationSession(dialog.SessionStatus, dialog.StartSession);

				waitFor(() => dialog.SessionStatus.Text == "Failed");
				Assert.Equal("ErrorCode = invalidApplicationInfo ErrorMessage = 'user or password refused'", dialog.StatusBarText);
				// StartSession is enabled again after a refusal so the user can retry.
				Assert.True(dialog.StartSession.Enabled);
			}
			finally
			{
				server.Stop();
			}
		}

		[Fact]
		public void StartSessionTimesOutAfterASecondWithoutAnswer()
		{
			// The listener accepts the connection but never reads or answers it. OpenConnection
			// succeeds while the session request gets no reply.
			TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
			silent.Start();
			try
			{
				ConnectionDialog dialog = new ConnectionDialog("Socket", ((IPEndPoint)silent.LocalEndpoint).Port);
				Assert.True(dialog.Logic.OpenConnection(dialog.ConnectionStatus, dialog.SessionStatus));
				Stopwatch watch = Stopwatch.StartNew();

				dialog.Logic.SendStartApplicationSession(dialog.SessionStatus, dialog.StartSession);

				waitFor(() => dialog.SessionStatus.Text == "Request timed out");
				// The bounds of 900 to 3000 ms allow for a timeout of about one second plus the 20
				// ms polling and thread scheduling.
				Assert.InRange(watch.ElapsedMilliseconds, 900, 3000);
				Assert.True(dialog.StartSession.Enabled);
			}
			finally
			{
				silent.Stop();
			}
		}

		[Fact]
		public void OpenConnectionFailsWhereNothingListens()
		{
			TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
			closed.Start();
			int port = ((IPEndPoint)closed.LocalEndpoint).Port;
			// The port was free a moment ago and nothing listens on it now. Connecting is expected
			// to fail and to call the failure callback.
			closed.Stop();
			ConnectionDialog dialog = new ConnectionDialog("Socket", port);

			Assert.False(dialog.Logic.OpenConnection(dialog.ConnectionStatus, dialog.SessionStatus));

			Assert.Equal("Failed", dialog.ConnectionStatus.Text);
			Assert.Equal(string.Format("Unable to establish a connection to 127.0.0.1:{0}", port), dialog.StatusBarText);
			// StartSession stays disabled because no connection was opened.
			Assert.False(dialog.StartSession.Enabled);
		}

		[Theory]
		[InlineData(5671, "true")]
		[InlineData(5672, "false")]
		public void RabbitMQUsesTlsOnlyOnPort5671(int port, string sslEnabled)
		{
			ConnectionDialog dialog = new ConnectionDialog("RabbitMQ", port);
			// No connection is opened here. Only the configuration built from the type and port is
			// read back.
			ConnectionConfiguration config = (ConnectionConfiguration)dialog.Logic.Connection.ConnectionConfig;

			Assert.Equal(ConnectionTypes.CTI_Connect_RMQ, dialog.Logic.ConnectionType);
			Assert.Equal(sslEnabled, config.GetProperty(RenrodorRabbitConnectionConfiguration.SslEnabled));
			Assert.Equal("127.0.0.1", config.GetProperty(RenrodorRabbitConnectionConfiguration.HostName));
			Assert.Equal(port.ToString(), config.GetProperty(RenrodorRabbitConnectionConfiguration.Port));
		}

		[Fact]
		public void PingReachesTheLoopbackHost()
		{
			ConnectionDialog dialog = new ConnectionDialog("Socket", 5671);

			// The test reads the result right after PingHost returns, so it expects the status to
			// be set by then.
			dialog.Logic.PingHost("127.0.0.1", dialog.PingStatus);

			Assert.Equal("Success", dialog.PingStatus.Text);
			Assert.Equal("Received reply from 127.0.0.1", dialog.StatusBarText);
		}

		private static void waitFor(Func<bool> condition)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!condition() && watch.ElapsedMilliseconds < 5000)
			{
				Thread.Sleep(20);
			}
			// The condition is checked once more after the loop, so a state reached right at the
			// five-second limit still passes.
			Assert.True(condition(), "the dialog did not reach the expected state in time");
		}
	}

	/// <summary>
	/// The Test Connection dialog's controls and callbacks as TestConnectionDialog sets them up for
	/// the Load Balancer 127.0.0.1.
	/// </summary>
	internal sealed class ConnectionDialog : IConnectionDialogInterface
	{
		public ConnectionDialog(string connectionType, int port)
		{
			// The logic gets the seven controls in this order. StartSession and CloseConnection
			// start disabled until a connection opens.
			Logic.Controls = new List<IRenrodorControlInterface> { Ping, OpenConnection, StartSession, CloseConnection, PingStatus, ConnectionStatus, SessionStatus };
			Logic.CreateConnection(connectionType);
			// The three handlers report the connected, failed and closed states. Each one sets the
			// connection status text, the enabled state and the status bar message.
			Logic.SetupConnectionConfiguration(this, "127.0.0.1", port.ToString(),
				(source, e) => Logic.SetControlsForConnectionState("Connected", true, string.Empty),
				(source, e) => Logic.SetControlsForConnectionState("Failed", false, string.Format("Unable to establish a connection to 127.0.0.1:{0}", port)),
				(source, e) => Logic.SetControlsForConnectionState("Disconected", false, string.Empty));
		}

		public TestConnectionDialogApplicationLogic Logic { get; } = new TestConnectionDialogApplicationLogic();

		public RenrodorButton Ping { get; } = new RenrodorButton { Name = "buttonPing" };

		public RenrodorButton OpenConnection { get; } = new RenrodorButton { Name = "buttonOpenConnection" };

		public RenrodorButton StartSession { get; } = new RenrodorButton { Name = "buttonStartSession", Enabled = false };

		public RenrodorButton CloseConnection { get; } = new RenrodorButton { Name = "buttonCloseConnection", Enabled = false };

		public RenrodorFormTextBox PingStatus { get; } = new RenrodorFormTextBox { Name = "pingStatusTextBox" };

		public RenrodorFormTextBox ConnectionStatus { get; } = new RenrodorFormTextBox { Name = "connectionStatusTextBox" };

		public RenrodorFormTextBox SessionStatus { get; } = new RenrodorFormTextBox { Name = "sessionStatusTextBox" };

		public string StatusBarText { get; private set; }

		public void OnSessionState(string status, string responseFor)
		{
			// Session replies come back through this method, and the logic updates the session
			// status and the buttons from them.
			Logic.SetControlsForSessionState(status, responseFor);
		}

		public void SetStatusBarText(string text)
		{
			StatusBarText = text;
		}
	}
}
