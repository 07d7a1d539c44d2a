/*
 * Runs a connection test dialog's logic: it creates a connection of the chosen type, configures
 * and opens it, pings hosts, and runs a CSTA application session over it. Requests are serialized
 * and sent through the connection, and received text enters HandleMessage, which decodes it and
 * dispatches by exact type to a private handler. The handlers, send methods and two timers share
 * the session id, the granted duration and the awaited response name. The response timer gives a
 * start request a one-second deadline, and the renewal timer resends reset requests.
 * CreateConnection must come before SetupConnectionConfiguration, which stores the dialog most
 * methods require.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Timers;
using log4net;
using Renrodor.Connection;
using Renrodor.Connection.RenrodorRabbit;
using Renrodor.Connection.RenrodorSocket;
using Renrodor_CSTA2OAI;
using CyvaRen.Interface;

namespace CyvaRen
{
	/// <summary>
	/// Implementation of the logic of the test connection form.
	/// </summary>
	public class TestConnectionDialogApplicationLogic : IHandleMessage
	{
		/// <summary>
		/// Pass-through accessors over the private fields below; replacing Connection,
		/// SystemCommand, Controls or a timer here changes what every method of this class uses
		/// from then on.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public ConnectionTypes ConnectionType { get => connectionType__; set => connectionType__ = value; }

		[ExcludeFromCodeCoverage]
		public List<IRenrodorControlInterface> Controls { get => controls__; set => controls__ = value; }

		[ExcludeFromCodeCoverage]
		public ISystemCommandInterface SystemCommand { get => systemCommand__; set => systemCommand__ = value; }

		[ExcludeFromCodeCoverage]
		public IRenrodorConnection Connection { get => connection__; set => connection__ = value; }

		[ExcludeFromCodeCoverage]
		public string WaitForResponseForType { get => waitForResponseForType__; set => waitForResponseForType__ = value; }

		[ExcludeFromCodeCoverage]
		public IConnectionDialogInterface DialogInterface { get => dialog__; set => dialog__ = value; }

		[ExcludeFromCodeCoverage]
		public string SessionId { get => sessionId__; set => sessionId__ = value; }

		[ExcludeFromCodeCoverage]
		public long SessionDuration { get => sessionDuration__; set => sessionDuration__ = value; }

		[ExcludeFromCodeCoverage]
		public ITimerInterface ResetApplicationSessionTimer { get => resetApplicationSessionTimer__; set => resetApplicationSessionTimer__ = value; }

		[ExcludeFromCodeCoverage]
		public ITimerInterface ResponseTimer { get => responseTimer__; set => responseTimer__ = value; }

		/// <summary>
		/// Handles an accepted start: it stores the session id and granted duration, reports
		/// 'Started' to the dialog, stops the response timer only if a start was awaited, then
		/// starts renewal. OnSessionState runs before StopResponseTimer because stopping clears
		/// waitForResponseForType__, so the dialog still receives 'StartApplicationSession' as the
		/// awaited type.
		/// </summary>
		private void handleStartApplicationPosResponse(StartApplicationSessionPosResponse response)
		{
			if (response != null)
			{
				sessionId__ = response.SessionID;
				// The granted duration, not the requested one, sets the renewal interval computed
				// in StartResetApplicationSessionTimer.
				sessionDuration__ = response.ActualSessionDuration;
				log.Debug($"handleStartApplicationPosResponse: session='{sessionId__}' duration={sessionDuration__.ToString()} waitForResponse='{waitForResponseForType__}'");
				dialog__.OnSessionState(@"Started", waitForResponseForType__);
				dialog__.SetStatusBarText($"Session established session id = {sessionId__} duration = {sessionDuration__.ToString()}");
				// stop response timer and setup the reset session timer message
				if (waitForResponseForType__ == @"StartApplicationSession")
				{
					StopResponseTimer();
				}
				// StartResetApplicationSessionTimer does nothing while the timer is already
				// enabled, so a repeated positive response keeps the existing interval.
				StartResetApplicationSessionTimer();
			}
		}

		/// <summary>
		/// Handles a refused start: it builds an error text, logs it, reports 'Failed' and shows
		/// the text in the status bar. The session id and duration are left as they were.
		/// </summary>
		private void handleStartApplicationNegResponse(StartApplicationSessionNegResponse response)
		{
			if (response != null)
			{
				string errorMessage = string.Empty;
				string applError = response.ErrorCode.applError;
				string definedError = response.ErrorCode.definedError.ToString();
				// Example: applError 'busy' gives "ErrorCode = X ErrorMessage = 'busy'", where X
				// is the defined code's text; a null or blank applError gives just "ErrorCode =
				// X".
				if (!string.IsNullOrWhiteSpace(applError))
				{
					errorMessage = $"ErrorCode = {definedError} ErrorMessage = '{applError}'";
				}
				else
				{
					errorMessage = $"ErrorCode = {definedError}";
				}
				log.Error($"handleStartApplicationNegResponse: waitForResponse='{waitForResponseForType__}' {errorMessage}");
				// Reported before StopResponseTimer clears the awaited type, so the dialog can
				// tell that the failure belongs to a start request.
				dialog__.OnSessionState(@"Failed", waitForResponseForType__);
				// stop response timer 
				if (waitForResponseForType__ == @"StartApplicationSession")
				{
					StopResponseTimer();
				}
				dialog__.SetStatusBarText(errorMessage);
			}
		}
		/// <summary>
		/// Handles an accepted stop: it clears the session id so the send methods treat the session
		/// as gone, stops renewal, and blanks the status bar.
		/// </summary>
		private void handleStopApplicationSessionPosResponse(StopApplicationSessionPosResponse response)
		{
			if (response != null)
			{
				sessionId__ = string.Empty;
				StopResetApplicationSessionTimer();
				dialog__.SetStatusBarText(string.Empty);
			}
		}

		/// <summary>
		/// Handles a refused stop by logging and displaying the error only;
		/// SendStopApplicationSession already cleared the session id when it sent the request,
		/// before any answer arrived.
		/// </summary>
		private void handleStopApplicationSessionNegResponse(StopApplicationSessionNegResponse response)
		{
			if (response != null)
			{
				string errorMessage = string.Empty;
				string applError = response.ErrorCode.applError;
				string definedError = response.ErrorCode.definedError.ToString();
				if (!string.IsNullOrWhiteSpace(applError))
				{
					errorMessage = $"ErrorCode = {definedError} errorMessage = '{applError}'";
				}
				else
				{
					errorMessage = $"ErrorCode = {definedError}";
				}
				log.Error($"handleStopApplicationSessionNegResponse: {errorMessage}");
				dialog__.SetStatusBarText(errorMessage);
			}
		}

		/// <summary>
		/// Restarts renewal only when the server grants a different duration; an unchanged duration
		/// leaves the running timer alone. Stop must come before start because
		/// StartResetApplicationSessionTimer skips an enabled timer, so the new interval would
		/// otherwise never apply. Example: a duration of 180 becoming 90 changes the interval from
		/// 60000 ms to 30000 ms.
		/// </summary>
		private void handleResetApplicationSessionTimerPosResponse(ResetApplicationSessionTimerPosResponse response)
		{
			if ((response != null) && (sessionDuration__ != response.ActualSessionDuration))
			{
				sessionDuration__ = response.ActualSessionDuration;
				log.Debug($"handleResetApplicationSessionTimerPosResponse: duration={sessionDuration__.ToString()}");
				// reset the timer with new interval
				StopResetApplicationSessionTimer();
				StartResetApplicationSessionTimer();
			}
		}
		/// <summary>
		/// Handles a refused renewal by logging and showing the error; the renewal timer keeps
		/// running, so its next tick sends another reset request.
		/// </summary>
		private void handleResetApplicationSessionTimerNegResponse(ResetApplicationSessionTimerNegResponse response)
		{
			if (response != null)
			{
				string errorMessage = string.Empty;
				string applError = response.ErrorCode.applError;
				string definedError = response.ErrorCode.definedError.ToString();
				if (!string.IsNullOrWhiteSpace(applError))
				{
					errorMessage = $"ErrorCode = {definedError} ErrorMessage = '{applError}'";
				}
				else
				{
					errorMessage = $"ErrorCode = {definedError}";
				}
				log.Error($"handleResetApplicationSessionTimerNegResponse: {errorMessage}");
				dialog__.SetStatusBarText(errorMessage);
			}
		}

		/// <summary>
		/// Deserializes recieved csta message and calls specific method to handle the message.
		/// </summary>
		/// <param name="message">csta message</param>
		/// <exception cref="ArgumentNullException">invalid csta message</exception>
		/// <exception cref="NullReferenceException">invalid dialog reference</exception>
		public void HandleMessage(string message)
		{
			// Both checks throw before decoding, so a blank message, or a dialog not yet stored by
			// SetupConnectionConfiguration, leaves all session state untouched.
			if (string.IsNullOrWhiteSpace(message))
			{
				throw new ArgumentNullException("CSTA message");
			}
			if (dialog__ == null)
			{
				throw new NullReferenceException("invalid IConnectionDialogInterface");
			}
			log.Debug($"HandleMessage(message='{message}')");
			// decode the csta message
			object response = cstaSerializer__.decode(message);
			// validate 
			Type type = response.GetType();
			log.Debug($"HandleMessage: messageType={type.ToString()}");
			// Dispatch compares exact runtime types, so a subclass of a response type, or any
			// other decoded type, falls through every branch and is only logged above.
			if (type == typeof(StartApplicationSessionPosResponse))
			{
				handleStartApplicationPosResponse(response as StartApplicationSessionPosResponse);
			}
			else if (type == typeof(StartApplicationSessionNegResponse))
			{
				handleStartApplicationNegResponse(response as StartApplicationSessionNegResponse);
			}
			else if (type == typeof(StopApplicationSessionPosResponse))
			{
				handleStopApplicationSessionPosResponse(response as StopApplicationSessionPosResponse);
			}
			else if (type == typeof(StopApplicationSessionNegResponse))
			{
				handleStopApplicationSessionNegResponse(response as StopApplicationSessionNegResponse);
			}
			else if (type == typeof(ResetApplicationSessionTimerPosResponse))
			{
				handleResetApplicationSessionTimerPosResponse(response as ResetApplicationSessionTimerPosResponse);
			}
			else if (type == typeof(ResetApplicationSessionTimerNegResponse))
			{
				handleResetApplicationSessionTimerNegResponse(response as ResetApplicationSessionTimerNegResponse);
			}
		}

		/// <summary>
		/// Clears the status controls and closes the connection
		/// (stops the application session first, if connected).
		/// </summary>
		/// <param name="connectionStatus">connection status control object</param>
		/// <param name="sessionStatus">session status control object</param>
		/// <exception cref="ArgumentNullException">invalid controls</exception>
		/// <exception cref="NullReferenceException">invalid connection object</exception>
		public void CloseConnection(IRenrodorControlInterface connectionStatus, IRenrodorControlInterface sessionStatus)
		{
			// All three checks run before the status controls are blanked. When connected, the
			// stop request goes out before the connection closes; SendStopApplicationSession then
			// also requires the dialog, stops renewal and clears the session id. When not
			// connected, only the id is cleared locally.
			if (connectionStatus == null)
			{
				throw new ArgumentNullException("connection status textbox");
			}
			if (sessionStatus == null)
			{
				throw new ArgumentNullException("session status textbox");
			}
			if (connection__ == null)
			{
				throw new NullReferenceException("invalid IRenrodorConnection");
			}
			connectionStatus.SetText(string.Empty);
			sessionStatus.SetText(string.Empty);
			if (connection__.Connected)
			{
				SendStopApplicationSession();
				connection__.CloseConnection();
			}
			else
			{
				sessionId__ = string.Empty;
			}
		}

		/// <summary>
		/// Creates the connection object for the specified connection type, if not yet created.
		/// </summary>
		/// <param name="connectionType">connection type ("RabbitMQ" or "Socket")</param>
		/// <exception cref="ArgumentNullException">invalid connection type</exception>
		/// <exception cref="IndexOutOfRangeException">unknown connection type</exception>
		public void CreateConnection(string connectionType)
		{
			// The type string is checked for blankness on every call but matched only while no
			// connection exists; once one is created, later calls leave the connection and
			// connectionType__ unchanged whatever string they pass.
			if (string.IsNullOrWhiteSpace(connectionType))
			{
				throw new ArgumentNullException("connection type");
			}
			if (connection__ == null)
			{
				// Matching is exact and case-sensitive: 'RabbitMQ' and 'Socket' are accepted,
				// while 'rabbitmq' throws IndexOutOfRangeException.
				if (connectionType.Equals(@"RabbitMQ"))
				{
					connectionType__ = ConnectionTypes.CTI_Connect_RMQ;
				}
				else if (connectionType.Equals(@"Socket"))
				{
					connectionType__ = ConnectionTypes.CTI_Connect_SOCKET;
				}
				else
				{
					throw new IndexOutOfRangeException("invalid connection type");
				}
				// Passing this instance, which implements IHandleMessage, gives the connection an
				// object whose HandleMessage can take received text.
				connection__ = RenrodorConnectionFactory<IRenrodorConnection>.CreateConnection(connectionType__, this);
			}
		}

		/// <summary>
		/// Clears the status controls and opens the connection.
		/// </summary>
		/// <param name="connectionStatus">connection status control object</param>
		/// <param name="sessionStatus">session status control object</param>
		/// <returns>true if the connection was opened, false otherwise</returns>
		/// <exception cref="ArgumentNullException">invalid controls</exception>
		/// <exception cref="NullReferenceException">invalid connection or dialog object</exception>
		public bool OpenConnection(IRenrodorControlInterface connectionStatus, IRenrodorControlInterface sessionStatus)
		{
			// Every check runs before any control changes. Both status fields are cleared before
			// the attempt, and only a failure writes 'Failed'; on success the connection status is
			// left blank here.
			if (connectionStatus == null)
			{
				throw new ArgumentNullException("connection status textbox");
			}
			if (sessionStatus == null)
			{
				throw new ArgumentNullException("session status textbox");
			}
			if (connection__ == null)
			{
				throw new NullReferenceException("invalid IRenrodorConnection");
			}
			if (dialog__ == null)
			{
				throw new NullReferenceException("invalid IConnectionDialogInterface");
			}
			connectionStatus.SetText(string.Empty);
			sessionStatus.SetText(string.Empty);
			dialog__.SetStatusBarText(@"Openning connection...");
			bool opened = connection__.OpenConnection();
			if (!opened)
			{
				connectionStatus.SetText(@"Failed");
			}
			return opened;
		}

		/// <summary>
		/// Resolves the host name and pings the host, showing the result.
		/// </summary>
		/// <param name="hostName">host name or ip address</param>
		/// <param name="pingStatus">ping status control object</param>
		/// <exception cref="NullReferenceException">invalid dialog reference</exception>
		public void PingHost(string hostName, IRenrodorControlInterface pingStatus)
		{
			string pingResult = string.Empty;
			// The dialog check sits outside the try, so its exception reaches the caller; every
			// later failure, including the argument checks, is caught below and shown in the
			// status bar instead of thrown. Example: a blank hostName puts the
			// ArgumentNullException message in the status bar and leaves pingStatus unchanged.
			if (dialog__ == null)
			{
				throw new NullReferenceException("invalid IConnectionDialogInterface");
			}
			try
			{
				log.Debug($"PingHost(host='{hostName}')");
				if (string.IsNullOrWhiteSpace(hostName))
				{
					throw new ArgumentNullException("hostName");
				}
				if (pingStatus == null)
				{
					throw new ArgumentNullException("ping status textbox");
				}
				if (systemCommand__ == null)
				{
					throw new NullReferenceException("invalid ISystemCommandInterface");
				}
				pingStatus.SetText(string.Empty);
				dialog__.SetStatusBarText($"Pinging host {hostName}...");
				// A null address ends the ping early with 'Failed' in pingStatus, and no ping is
				// sent.
				IPAddress ipAddress = systemCommand__.ResolveHostName(hostName);
				if (ipAddress == null)
				{
					dialog__.SetStatusBarText($"Unable to resolve '{hostName}' to a valid IP address");
					pingStatus.SetText(@"Failed");
					return;
				}
				log.Debug($"PingHost: IP address = '{ipAddress.ToString()}'");
				IPStatus reply = systemCommand__.Ping(ipAddress);
				log.Debug($"PingHost: ping reply = {reply.ToString()}");
				// Success maps to 'Success', a timeout to 'Failed' with a timeout text, and any
				// other status to 'Failed' with its name; for example DestinationHostUnreachable
				// shows 'Error = DestinationHostUnreachable'.
				switch (reply)
				{
					case IPStatus.Success:
						pingResult = @"Success";
						dialog__.SetStatusBarText($"Received reply from {ipAddress.ToString()}");
						break;
					case IPStatus.TimedOut:
						pingResult = @"Failed";
						dialog__.SetStatusBarText(@"Request timed out");
						break;
					default:
						pingResult = @"Failed";
						dialog__.SetStatusBarText($"Error = {reply.ToString()}");
						break;
				}
				pingStatus.SetText(pingResult);
			}
			catch (Exception ex)
			{
				// The catch leaves pingStatus alone, so it keeps its prior text if the failure
				// came before the clear, or stays empty if it came after.
				dialog__.SetStatusBarText($"{ex.Message}");
				log.Error($"PingHost: {ex.GetType().ToString()} = {ex.Message}");
			}
		}

		/// <summary>
		/// sets up the renrodor connection.
		/// </summary>
		/// <param name="dlg">connection dialog interface</param>
		/// <param name="server">server ip address (string)</param>
		/// <param name="port">server port (string)</param>
		/// <param name="connectSuccessEventHandler">handler for successful server access</param>
		/// <param name="connectFailedEventHandler">handler for unsuccessful server access</param>
		/// <param name="disconnectEventHandler">handler for server connection closed</param>
		public void SetupConnectionConfiguration(IConnectionDialogInterface dlg, string server, string port, OnReconnectionEventHandler connectSuccessEventHandler, OnReconnectFailureEventHandler connectFailedEventHandler, OnDisconnectEventHandler disconnectEventHandler)
		{
			// Logs before validation, so rejected calls are recorded too. CreateConnection must
			// have run first, since connection__ and its configuration are required.
			log.Debug($"SetupConnectionConfiguration(server={server}:{port}); connection type = {connectionType__.ToString()}");
			if (dlg == null)
			{
				throw new ArgumentNullException("IConnectionDialogInterface");
			}
			if (string.IsNullOrWhiteSpace(server))
			{
				throw new ArgumentNullException("server");
			}
			if (string.IsNullOrWhiteSpace(port))
			{
				throw new ArgumentNullException("port");
			}
			if (connectSuccessEventHandler == null)
			{
				throw new ArgumentNullException("OnReconnectionEventHandler");
			}
			if (connectFailedEventHandler == null)
			{
				throw new ArgumentNullException("OnReconnectFailureEventHandler");
			}
			if (disconnectEventHandler == null)
			{
				throw new ArgumentNullException("OnDisconnectEventHandler");
			}
			if (connection__ == null)
			{
				throw new NullReferenceException("invalid IRenrodorConnection");
			}
			IConnectionConfiguration connConfig = connection__.ConnectionConfig;
			if (connConfig == null)
			{
				throw new NullReferenceException("invalid IConnectionConfiguration");
			}
			// The dialog is stored only after every check passes; HandleMessage, OpenConnection,
			// the send methods and SetControlsForConnectionState all need it.
			dialog__ = dlg;
			connection__.OnReconnectSuccess += connectSuccessEventHandler;
			connection__.OnReconnectFail += connectFailedEventHandler;
			connection__.OnDisconnect += disconnectEventHandler;
			if (connectionType__ == ConnectionTypes.CTI_Connect_RMQ)
			{
				connConfig.SetProperty(RenrodorRabbitConnectionConfiguration.QueueName, @"test"); /* test setup */
				connConfig.SetProperty(RenrodorRabbitConnectionConfiguration.RoutingKey, @"test"); /* test setup */
				connConfig.SetProperty(RenrodorRabbitConnectionConfiguration.SubscriberId, @"test");
				connConfig.SetProperty(RenrodorRabbitConnectionConfiguration.UserName, @"<rabbitmq-user>");
				connConfig.SetProperty(RenrodorRabbitConnectionConfiguration.Password, @"<password>");
				connConfig.SetProperty(RenrodorRabbitConnectionConfiguration.Port, port);
				connConfig.SetProperty(RenrodorRabbitConnectionConfiguration.HostName, server);
				// SSL is chosen from the port string alone: exactly '5671' enables it, and any
				// other text, such as '5672' or ' 5671', disables it.
				connConfig.SetProperty(RenrodorRabbitConnectionConfiguration.SslEnabled, ((port == @"5671")?@"true":@"false"));
			}
			else if (connectionType__ == ConnectionTypes.CTI_Connect_SOCKET)
			{
				connConfig.SetProperty(RenrodorSocketConnectionConfiguration.ServerIP, server);
				connConfig.SetProperty(RenrodorSocketConnectionConfiguration.Port, port);
				connConfig.SetProperty(RenrodorSocketConnectionConfiguration.SubscriberId, @"test");
			}
			else
			{
				// An unknown connection type is rejected only after the dialog was stored and the
				// three handlers were subscribed.
				throw new IndexOutOfRangeException("invalid connection type");
			}
		}

		/// <summary>
		/// Sends start application session request.
		/// </summary>
		/// <param name="sessionStatus">session status control object</param>
		/// <param name="startButton">start button control object</param>
		/// <exception cref="ArgumentNullException">invalid controls</exception>
		/// <exception cref="NullReferenceException">invalid connection object</exception>
		public void SendStartApplicationSession(IRenrodorControlInterface sessionStatus, IRenrodorControlInterface startButton)
		{
			// All checks precede any state change. The request carries the session id as stored,
			// which is null before any session and empty after one has been stopped.
			if (sessionStatus == null)
			{
				throw new ArgumentNullException("session status textbox");
			}
			if (startButton == null)
			{
				throw new ArgumentNullException("start session button");
			}
			if (connection__ == null)
			{
				throw new NullReferenceException("invalid IRenrodorConnection");
			}
			if (dialog__ == null)
			{
				throw new NullReferenceException("invalid IConnectionDialogInterface");
			}
			// build the csta start application session message
			StartApplicationSession startApplicationSession = new StartApplicationSession()
			{
				ApplicationInfo = new ApplicationInfo() { ApplicationID = @"Renrodor CTI Client Configuration" },
				ApplicationSpecificInfo = new ApplicationSpecificInfo()
				{
					SessionID = sessionId__,
					User = @"<csta-user>",
					Password = @"<password>",
					Native = false
				},
				RequestedProtocolVersions = new RequestedProtocolVersions()
				{
					ProtocolVersion = @"http://www.ecma-international.org/standards/ecma-323/csta/ed4"
				},
				Extensions = new SAS_Extensions()
				{
					Scx_requestedHBT = 0
				},
				RequestedSessionDuration = 180
			};
			// The awaited type is set before sending, so a response handled right after Send
			// already sees it; the timeout routine and the start handlers rely on this name to
			// know that a start is pending.
			waitForResponseForType__ = @"StartApplicationSession";
			string message = cstaSerializer__.Serialize(startApplicationSession);
			sessionStatus.SetText(string.Empty);
			// SetControlsForSessionState re-enables this button only for a status other than
			// 'Started' that is tied to a StartApplicationSession response.
			startButton.EnableControl(false);
			dialog__.SetStatusBarText(@"Sending StartApplicationSession...");
			connection__.Send(message);
			// The deadline starts after Send returns, so the one-second window does not include
			// the time spent sending.
			StartResponseTimer();
		}

		/// <summary>
		/// Sends the stop application session message and resets the session id member.
		/// </summary>
		/// <exception cref="NullReferenceException">invalid connection object</exception>
		public void SendStopApplicationSession()
		{
			// Without a session id nothing is sent and renewal is not stopped. With one, renewal
			// stops first so that no reset request follows the stop, and the id is cleared right
			// after sending, without waiting for the server's answer.
			if (connection__ == null)
			{
				throw new NullReferenceException("invalid IRenrodorConnection");
			}
			if (dialog__ == null)
			{
				throw new NullReferenceException("invalid IConnectionDialogInterface");
			}
			if (string.IsNullOrWhiteSpace(sessionId__))
			{
				// nothing to do (no session established)
				return;
			}
			StopResetApplicationSessionTimer();
			StopApplicationSession stopApplicationSession = new StopApplicationSession()
			{
				SessionID = sessionId__,
				SessionEndReason = new SessionEndReason()
				{
					DefinedEndReason = @"Application stop"
				}
			};
			string message = cstaSerializer__.Serialize(stopApplicationSession);
			dialog__.SetStatusBarText(@"Sending StopApplicationSession...");
			connection__.Send(message);
			sessionId__ = string.Empty;
		}

		/// <summary>
		/// Sends the reset application session timer request
		/// with the current session duration.
		/// </summary>
		/// <exception cref="NullReferenceException">invalid connection object</exception>
		public void SendResetApplicationSessionTimer()
		{
			// Unlike the other send methods this one needs no dialog, since it runs from the
			// renewal timer and writes no status text. A missing session id makes it a no-op, so a
			// tick after the session was cleared sends nothing.
			if (connection__ == null)
			{
				throw new NullReferenceException("invalid IRenrodorConnection");
			}
			if (string.IsNullOrWhiteSpace(sessionId__))
			{
				// nothing to do (no session established)
				return;
			}
			// send the reset application session timer request
			ResetApplicationSessionTimer resetSessionTimer = new ResetApplicationSessionTimer()
			{
				SessionID = sessionId__,
				RequestedSessionDuration = sessionDuration__
			};
			// The request asks for the duration last granted, so renewal keeps the session length
			// the server chose.
			string message = cstaSerializer__.Serialize(resetSessionTimer);
			connection__.Send(message);
		}
		/// <summary>
		/// Timer routine for the processing response timeout.
		/// Stops the response timer.
		/// </summary>
		/// <param name="source">timer object</param>
		/// <param name="e">event args object</param>
		public void ResponseTimerThread(object source, ElapsedEventArgs e)
		{
			// A timeout is reported only while a response is still awaited and a dialog exists,
			// and the connection's queue is then set up again. StopResponseTimer runs in every
			// case, so a late start response afterwards no longer matches
			// 'StartApplicationSession'.
			if ((dialog__ != null) && !string.IsNullOrWhiteSpace(waitForResponseForType__))
			{
				dialog__.OnSessionState(@"Request timed out", waitForResponseForType__);
				if (connection__ != null)
				{
					connection__.SetupQueue();
				}
			}
			StopResponseTimer();
		}
		/// <summary>
		/// starts the response timeout timer
		/// </summary>
		public void StartResponseTimer()
		{
			// Guarded by Enabled, so a second start while waiting keeps the original deadline.
			// Removing the handler before adding it keeps exactly one subscription however often
			// the timer is started.
			if (!responseTimer__.Enabled)
			{
				// set events for the timer
				responseTimer__.Elapsed -= ResponseTimerThread;
				responseTimer__.Elapsed += ResponseTimerThread;
				responseTimer__.Interval = 1000; /* wait for response time */
				responseTimer__.Enabled = true;
				responseTimer__.Start();
			}
		}

		/// <summary>
		/// Stops the response timer.
		/// </summary>
		public void StopResponseTimer()
		{
			// kil the timer if running
			if (responseTimer__.Enabled)
			{
				responseTimer__.Enabled = false;
				responseTimer__.Stop();
			}
			// Cleared even when the timer was not running; an empty value is what marks no request
			// as pending.
			waitForResponseForType__ = string.Empty;
		}

		// exclude from code coverage report
		[ExcludeFromCodeCoverage]
		private void resetApplicationSessionTimerThread(object source, ElapsedEventArgs e)
		{
			// Runs on each renewal tick; SendResetApplicationSessionTimer returns early when no
			// session id is stored.
			SendResetApplicationSessionTimer();
		}

		/// <summary>
		/// starts the reset application session timer
		/// </summary>
		public void StartResetApplicationSessionTimer()
		{
			// Same guard and single-subscription pattern as the response timer. Example: a granted
			// duration of 180 gives 180000 / 3 = 60000 ms, so renewal runs three times per session
			// length; the long division truncates, so 100 gives 33333 ms.
			if (!resetApplicationSessionTimer__.Enabled)
			{
				// set events for the timer
				resetApplicationSessionTimer__.Elapsed -= resetApplicationSessionTimerThread;
				resetApplicationSessionTimer__.Elapsed += resetApplicationSessionTimerThread;
				resetApplicationSessionTimer__.Interval = ((sessionDuration__ * 1000)/3);
				resetApplicationSessionTimer__.Enabled = true;
				resetApplicationSessionTimer__.Start();
			}
		}

		/// <summary>
		/// stops the reset application session timer
		/// </summary>
		public void StopResetApplicationSessionTimer()
		{
			// Only disables the timer; the handler stays subscribed and is reused on the next
			// start.
			if (resetApplicationSessionTimer__.Enabled)
			{
				resetApplicationSessionTimer__.Enabled = false;
				resetApplicationSessionTimer__.Stop();
			}
		}

		/// <summary>
		/// Updates the ping status control.
		/// </summary>
		/// <param name="status">ping status</param>
		/// <exception cref="NullReferenceException">invalid controls list</exception>
		public void SetPingStatus(string status)
		{
			// Uses the first control named 'pingStatusTextBox'; if none is listed, the call
			// changes nothing.
			if (controls__ == null)
			{
				throw new NullReferenceException("invalid controls list");
			}
			IRenrodorControlInterface pingStatusControl = controls__.Find(x => (x.Name == @"pingStatusTextBox"));
			if (pingStatusControl != null)
			{
				pingStatusControl.SetText(status);
			}
		}

		/// <summary>
		/// Update the display of the form controls to match the current connection state.
		/// </summary>
		/// <param name="status">connection status</param>
		/// <param name="connectedFlag">connections is connected</param>
		/// <param name="statusBarText">text to be displayed in the application main status bar control</param>
		/// <exception cref="NullReferenceException">invalid controls list</exception>
		public void SetControlsForConnectionState(string status, bool connectedFlag, string statusBarText)
		{
			if (controls__ == null)
			{
				throw new NullReferenceException("invalid controls list");
			}
			if (dialog__ == null)
			{
				throw new NullReferenceException("invalid IConnectionDialogInterface");
			}
			// update application main status bar control
			dialog__.SetStatusBarText(statusBarText);
			bool startSession = false;
			bool openConnection = false;
			bool closeConnection = false;
			// Connected enables start session and close and disables open; disconnected enables
			// only open and disables the other two. The session status field is always blanked,
			// and controls with any other name are left alone.
			if (connectedFlag)
			{
				closeConnection = true;
				startSession = true;
			}
			else
			{
				openConnection = true;
			}
			foreach (IRenrodorControlInterface control in controls__)
			{
				switch (control.Name)
				{
					case @"connectionStatusTextBox":
						control.SetText(status);
						break;
					case @"sessionStatusTextBox":
						control.SetText(string.Empty);
						break;
					case @"buttonStartSession":
						control.EnableControl(startSession);
						break;
					case @"buttonOpenConnection":
						control.EnableControl(openConnection);
						break;
					case @"buttonCloseConnection":
						control.EnableControl(closeConnection);
						break;
					default:
						break;
				}
			}

		}
		/// <summary>
		/// Update the display of the form start session and status controls
		/// to match the current session state.
		/// </summary>
		/// <param name="status">session status</param>
		/// <param name="responseFor">response received for session</param>
		/// <exception cref="NullReferenceException">invalid controls list</exception>
		public void SetControlsForSessionState(string status, string responseFor)
		{
			// Only two cases change controls: 'Started' writes the status and disables start
			// session, and any other status for a StartApplicationSession response writes it and
			// enables start session. Example: ('Request timed out', 'StartApplicationSession')
			// enables the button, while ('Failed', '') returns with nothing changed.
			if (controls__ == null)
			{
				throw new NullReferenceException("invalid controls list");
			}
			bool enableStartSession = false;
			if (status == @"Started")
			{
				enableStartSession = false;
			}
			else if (responseFor == @"StartApplicationSession")
			{
				enableStartSession = true;
			}
			else
			{
				return;
			}
			foreach (IRenrodorControlInterface control in controls__)
			{
				switch (control.Name)
				{
					case @"sessionStatusTextBox":
						control.SetText(status);
						break;
					case @"buttonStartSession":
						control.EnableControl(enableStartSession);
						break;
					default:
						break;
				}
			}
		}

		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		private Serializer cstaSerializer__ = new Serializer();
		private ConnectionTypes connectionType__ = ConnectionTypes.CTI_Connect_RMQ;
		private List<IRenrodorControlInterface> controls__ = new List<IRenrodorControlInterface>();
		private IRenrodorConnection connection__ = null;
		/// <summary>
		/// Default implementations are created here; the public properties can replace them before
		/// use.
		/// </summary>
		private ISystemCommandInterface systemCommand__ = new RenrodorSystemCommand();
		/// <summary>
		/// Null until a session starts; every check uses IsNullOrWhiteSpace, so null and empty both
		/// mean no session.
		/// </summary>
		private string sessionId__ = null;
		/// <summary>
		/// Granted session duration; the renewal interval multiplies it by 1000, treating it as
		/// seconds.
		/// </summary>
		private long sessionDuration__ = 0;
		/// <summary>
		/// Name of the request whose response is pending, or empty when none is.
		/// </summary>
		private string waitForResponseForType__ = string.Empty;
		private IConnectionDialogInterface dialog__ = null;
		private ITimerInterface resetApplicationSessionTimer__ = new RenrodorTimer();
		private ITimerInterface responseTimer__ = new RenrodorTimer();
	}
}
