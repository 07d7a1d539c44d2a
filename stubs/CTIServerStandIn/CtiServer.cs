// Plain stand-in for the CTI server: it grants, resets and stops application sessions, and
// commands no phone system.
using System;
using System.Collections.Generic;
using Renrodor_CSTA2OAI;

namespace CTIServerStandIn
{
	/// <summary>
	/// Answers CSTA session requests for one accepted user and password.
	/// </summary>
	public class CtiServer
	{
		private readonly Serializer serializer__ = new Serializer();
		private readonly HashSet<string> sessions__ = new HashSet<string>();
		private readonly string user__;
		private readonly string password__;

		/// <summary>
		/// Initializes the server with the credentials it accepts.
		/// </summary>
		/// <param name="user">accepted CSTA user</param>
		/// <param name="password">accepted CSTA password</param>
		public CtiServer(string user, string password)
		{
			user__ = user;
			password__ = password;
		}

		/// <summary>
		/// Answers one request, printing a line for the request and one for the answer.
		/// </summary>
		/// <param name="request">XML text of the request</param>
		/// <returns>XML text of the answer</returns>
		/// <exception cref="NotSupportedException">the request is no session request</exception>
		public string Answer(string request)
		{
			object message = serializer__.decode(request);
			object answer;
			lock (sessions__)
			{
				answer = respond(message);
			}
			Console.WriteLine("request: {0}", message.GetType().Name);
			Console.WriteLine("answer: {0}", answer.GetType().Name);
			return serializer__.Serialize(answer);
		}

		private object respond(object message)
		{
			StartApplicationSession start = message as StartApplicationSession;
			if (start != null)
			{
				ApplicationSpecificInfo info = start.ApplicationSpecificInfo;
				if (info == null || info.User != user__ || info.Password != password__)
				{
					return new StartApplicationSessionNegResponse { ErrorCode = error("invalidApplicationInfo", "user or password refused") };
				}
				string sessionId = Guid.NewGuid().ToString("N").Substring(0, 8);
				sessions__.Add(sessionId);
				return new StartApplicationSessionPosResponse { SessionID = sessionId, ActualSessionDuration = start.RequestedSessionDuration };
			}
			StopApplicationSession stop = message as StopApplicationSession;
			if (stop != null)
			{
				if (!sessions__.Remove(stop.SessionID ?? string.Empty))
				{
					return new StopApplicationSessionNegResponse { ErrorCode = error("invalidSessionID", null) };
				}
				return new StopApplicationSessionPosResponse();
			}
			ResetApplicationSessionTimer reset = message as ResetApplicationSessionTimer;
			if (reset != null)
			{
				if (!sessions__.Contains(reset.SessionID ?? string.Empty))
				{
					return new ResetApplicationSessionTimerNegResponse { ErrorCode = error("invalidSessionID", null) };
				}
				return new ResetApplicationSessionTimerPosResponse { ActualSessionDuration = reset.RequestedSessionDuration };
			}
			throw new NotSupportedException(string.Format("no answer to '{0}'", message.GetType().Name));
		}

		private static ErrorCode error(string definedError, string applError)
		{
			return new ErrorCode { definedError = definedError, applError = applError };
		}
	}
}
