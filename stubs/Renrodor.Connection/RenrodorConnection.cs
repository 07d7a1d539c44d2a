// Stand-in for the connection types of the maker's Renrodor.Connection library, written from the
// calls of the configuration program's Test Connection dialog.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using log4net;
using Renrodor.Connection.RenrodorRabbit;
using Renrodor.Connection.RenrodorSocket;

namespace Renrodor.Connection
{
	/// <summary>
	/// The kinds of link to the CTI server.
	/// </summary>
	public enum ConnectionTypes
	{
		CTI_Connect_RMQ,
		CTI_Connect_SOCKET
	}

	/// <summary>
	/// Receives every message that a connection reads from the CTI server.
	/// </summary>
	public interface IHandleMessage
	{
		/// <summary>
		/// Handles one whole message.
		/// </summary>
		/// <param name="message">message text</param>
		void HandleMessage(string message);
	}

	/// <summary>
	/// Raised when the link is established.
	/// </summary>
	public delegate void OnReconnectionEventHandler(object source, EventArgs e);

	/// <summary>
	/// Raised when the link cannot be established.
	/// </summary>
	public delegate void OnReconnectFailureEventHandler(object source, EventArgs e);

	/// <summary>
	/// Raised once when an established link ends.
	/// </summary>
	public delegate void OnDisconnectEventHandler(object source, EventArgs e);

	/// <summary>
	/// Named settings of a connection.
	/// </summary>
	public interface IConnectionConfiguration
	{
		/// <summary>
		/// Sets the named setting.
		/// </summary>
		/// <param name="name">setting name</param>
		/// <param name="value">setting value</param>
		void SetProperty(string name, string value);
	}

	/// <summary>
	/// A link to the CTI server.
	/// </summary>
	public interface IRenrodorConnection
	{
		/// <summary>Gets the settings of the link.</summary>
		IConnectionConfiguration ConnectionConfig { get; }

		/// <summary>Gets whether the link is established.</summary>
		bool Connected { get; }

		/// <summary>Raised when OpenConnection established the link.</summary>
		event OnReconnectionEventHandler OnReconnectSuccess;

		/// <summary>Raised when OpenConnection could not establish the link.</summary>
		event OnReconnectFailureEventHandler OnReconnectFail;

		/// <summary>Raised once when the link ends.</summary>
		event OnDisconnectEventHandler OnDisconnect;

		/// <summary>
		/// Establishes the link.
		/// </summary>
		/// <returns>true if the link was established, false otherwise</returns>
		bool OpenConnection();

		/// <summary>
		/// Ends the link.
		/// </summary>
		void CloseConnection();

		/// <summary>
		/// Sends one message.
		/// </summary>
		/// <param name="message">message text</param>
		void Send(string message);

		/// <summary>
		/// Prepares the receiving side again, dropping what is half received.
		/// </summary>
		void SetupQueue();
	}

	/// <summary>
	/// Creates the connection of a type.
	/// </summary>
	/// <typeparam name="T">connection interface</typeparam>
	public static class RenrodorConnectionFactory<T> where T : class
	{
		/// <summary>
		/// Creates the connection of the given type, handing every message it receives to the handler.
		/// </summary>
		/// <param name="type">connection type</param>
		/// <param name="handler">message handler</param>
		/// <returns>the connection</returns>
		/// <exception cref="ArgumentOutOfRangeException">unknown connection type</exception>
		public static T CreateConnection(ConnectionTypes type, IHandleMessage handler)
		{
			switch (type)
			{
				case ConnectionTypes.CTI_Connect_RMQ:
					return new RenrodorRabbitConnection(handler) as T;
				case ConnectionTypes.CTI_Connect_SOCKET:
					return new RenrodorSocketConnection(handler) as T;
				default:
					throw new ArgumentOutOfRangeException("type");
			}
		}
	}

	/// <summary>
	/// Settings held by name.
	/// </summary>
	public class ConnectionConfiguration : IConnectionConfiguration
	{
		private readonly Dictionary<string, string> properties__ = new Dictionary<string, string>();

		/// <summary>
		/// Sets the named setting.
		/// </summary>
		/// <param name="name">setting name</param>
		/// <param name="value">setting value</param>
		public void SetProperty(string name, string value)
		{
			properties__[name] = value;
		}

		/// <summary>
		/// Gets the named setting.
		/// </summary>
		/// <param name="name">setting name</param>
		/// <returns>the value</returns>
		/// <exception cref="InvalidOperationException">the setting was never set</exception>
		public string GetProperty(string name)
		{
			string value;
			if (!properties__.TryGetValue(name, out value))
			{
				throw new InvalidOperationException(string.Format("connection setting '{0}' is not set", name));
			}
			return value;
		}
	}

	/// <summary>
	/// Events and message delivery shared by the connection types.
	/// </summary>
	public abstract class RenrodorConnectionBase : IRenrodorConnection
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private readonly IHandleMessage handler__;
		private readonly ConnectionConfiguration config__;

		/// <summary>
		/// 1 while no link is established; the swap to 1 raises OnDisconnect only once.
		/// </summary>
		private int closed__ = 1;

		/// <summary>
		/// Initializes the connection with the handler of received messages and its settings.
		/// </summary>
		/// <param name="handler">message handler</param>
		/// <param name="config">settings of the connection type</param>
		protected RenrodorConnectionBase(IHandleMessage handler, ConnectionConfiguration config)
		{
			if (handler == null)
			{
				throw new ArgumentNullException("handler");
			}
			handler__ = handler;
			config__ = config;
		}

		/// <inheritdoc/>
		public IConnectionConfiguration ConnectionConfig
		{
			get { return config__; }
		}

		/// <inheritdoc/>
		public abstract bool Connected { get; }

		/// <summary>
		/// Gets the named setting of this connection.
		/// </summary>
		/// <param name="name">setting name</param>
		/// <returns>the value</returns>
		protected string GetProperty(string name)
		{
			return config__.GetProperty(name);
		}

		/// <inheritdoc/>
		public event OnReconnectionEventHandler OnReconnectSuccess;

		/// <inheritdoc/>
		public event OnReconnectFailureEventHandler OnReconnectFail;

		/// <inheritdoc/>
		public event OnDisconnectEventHandler OnDisconnect;

		/// <inheritdoc/>
		public abstract bool OpenConnection();

		/// <inheritdoc/>
		public abstract void CloseConnection();

		/// <inheritdoc/>
		public abstract void Send(string message);

		/// <inheritdoc/>
		public abstract void SetupQueue();

		/// <summary>
		/// Marks the link established and raises OnReconnectSuccess.
		/// </summary>
		/// <returns>true</returns>
		protected bool Opened()
		{
			Interlocked.Exchange(ref closed__, 0);
			OnReconnectSuccess?.Invoke(this, EventArgs.Empty);
			return true;
		}

		/// <summary>
		/// Logs why the link could not be established and raises OnReconnectFail.
		/// </summary>
		/// <param name="ex">the failure</param>
		/// <returns>false</returns>
		protected bool Failed(Exception ex)
		{
			log.Error(string.Format("OpenConnection: {0} = {1}", ex.GetType().ToString(), ex.Message));
			OnReconnectFail?.Invoke(this, EventArgs.Empty);
			return false;
		}

		/// <summary>
		/// Raises OnDisconnect, once per established link.
		/// </summary>
		protected void Closed()
		{
			if (Interlocked.Exchange(ref closed__, 1) == 0)
			{
				OnDisconnect?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Hands a received message to the handler; its exception is logged and reading goes on.
		/// </summary>
		/// <param name="message">message text</param>
		protected void Deliver(string message)
		{
			try
			{
				handler__.HandleMessage(message);
			}
			catch (Exception ex)
			{
				log.Error(string.Format("Deliver: {0} = {1}", ex.GetType().ToString(), ex.Message));
			}
		}
	}
}
