namespace CyvaRen.Interface
{
	/// <summary>
	/// Interface clas for logging errors and warning
	/// </summary>
	public interface IRenrodorSystemNotificationInterface
	{
		/// <summary>
		/// logs an error message
		/// </summary>
		/// <param name="message">error message</param>
		void Error(string message);

		/// <summary>
		/// logs a warning message
		/// </summary>
		/// <param name="message">warning message</param>
		void Warning(string message);

	}
}
