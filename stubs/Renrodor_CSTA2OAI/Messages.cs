// Stand-in for the CSTA message classes of the maker's Renrodor_CSTA2OAI library, written from
// the members the configuration program and the CTI server stand-in set and read.
namespace Renrodor_CSTA2OAI
{
	/// <summary>
	/// Request that opens an application session with the CTI server.
	/// </summary>
	public class StartApplicationSession
	{
		/// <summary>Identifies the requesting application.</summary>
		public ApplicationInfo ApplicationInfo { get; set; }

		/// <summary>Session id and credentials of the requester.</summary>
		public ApplicationSpecificInfo ApplicationSpecificInfo { get; set; }

		/// <summary>CSTA protocol version asked for.</summary>
		public RequestedProtocolVersions RequestedProtocolVersions { get; set; }

		/// <summary>Vendor extensions of the request.</summary>
		public SAS_Extensions Extensions { get; set; }

		/// <summary>Session duration asked for, in seconds.</summary>
		public long RequestedSessionDuration { get; set; }
	}

	/// <summary>
	/// Application information of a StartApplicationSession request.
	/// </summary>
	public class ApplicationInfo
	{
		/// <summary>Name of the requesting application.</summary>
		public string ApplicationID { get; set; }
	}

	/// <summary>
	/// Application specific information of a StartApplicationSession request.
	/// </summary>
	public class ApplicationSpecificInfo
	{
		/// <summary>Session id to resume, empty for a new session.</summary>
		public string SessionID { get; set; }

		/// <summary>CSTA user name.</summary>
		public string User { get; set; }

		/// <summary>CSTA password.</summary>
		public string Password { get; set; }

		/// <summary>Whether native (non-CSTA) messages are asked for.</summary>
		public bool Native { get; set; }
	}

	/// <summary>
	/// Protocol versions of a StartApplicationSession request.
	/// </summary>
	public class RequestedProtocolVersions
	{
		/// <summary>Protocol version, as the standard's namespace URI.</summary>
		public string ProtocolVersion { get; set; }
	}

	/// <summary>
	/// Extensions of a StartApplicationSession request.
	/// </summary>
	public class SAS_Extensions
	{
		/// <summary>Heartbeat interval asked for; 0 for none.</summary>
		public int Scx_requestedHBT { get; set; }
	}

	/// <summary>
	/// Positive answer to StartApplicationSession.
	/// </summary>
	public class StartApplicationSessionPosResponse
	{
		/// <summary>Id of the new session.</summary>
		public string SessionID { get; set; }

		/// <summary>Session duration granted, in seconds.</summary>
		public long ActualSessionDuration { get; set; }
	}

	/// <summary>
	/// Negative answer to StartApplicationSession.
	/// </summary>
	public class StartApplicationSessionNegResponse
	{
		/// <summary>Why the session was refused.</summary>
		public ErrorCode ErrorCode { get; set; }
	}

	/// <summary>
	/// Error of a negative answer.
	/// </summary>
	public class ErrorCode
	{
		/// <summary>Application specific error text.</summary>
		public string applError { get; set; }

		/// <summary>Error defined by the standard.</summary>
		public string definedError { get; set; }
	}

	/// <summary>
	/// Request that ends an application session.
	/// </summary>
	public class StopApplicationSession
	{
		/// <summary>Id of the session to end.</summary>
		public string SessionID { get; set; }

		/// <summary>Why the session ends.</summary>
		public SessionEndReason SessionEndReason { get; set; }
	}

	/// <summary>
	/// Reason of a StopApplicationSession request.
	/// </summary>
	public class SessionEndReason
	{
		/// <summary>The reason as text.</summary>
		public string DefinedEndReason { get; set; }
	}

	/// <summary>
	/// Positive answer to StopApplicationSession.
	/// </summary>
	public class StopApplicationSessionPosResponse
	{
	}

	/// <summary>
	/// Negative answer to StopApplicationSession.
	/// </summary>
	public class StopApplicationSessionNegResponse
	{
		/// <summary>Why the stop was refused.</summary>
		public ErrorCode ErrorCode { get; set; }
	}

	/// <summary>
	/// Request that keeps an application session alive.
	/// </summary>
	public class ResetApplicationSessionTimer
	{
		/// <summary>Id of the session.</summary>
		public string SessionID { get; set; }

		/// <summary>Session duration asked for, in seconds.</summary>
		public long RequestedSessionDuration { get; set; }
	}

	/// <summary>
	/// Positive answer to ResetApplicationSessionTimer.
	/// </summary>
	public class ResetApplicationSessionTimerPosResponse
	{
		/// <summary>Session duration granted, in seconds.</summary>
		public long ActualSessionDuration { get; set; }
	}

	/// <summary>
	/// Negative answer to ResetApplicationSessionTimer.
	/// </summary>
	public class ResetApplicationSessionTimerNegResponse
	{
		/// <summary>Why the reset was refused.</summary>
		public ErrorCode ErrorCode { get; set; }
	}
}
