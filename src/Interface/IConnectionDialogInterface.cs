namespace CyvaRen.Interface
{
	/// <summary>
 /// Interface for the TestConnectionDialog
 /// </summary>
	public interface IConnectionDialogInterface
	{
		/// <summary>
		/// Resets the controls on the dialog based upon the session state (WP 2.4.2-12).
		/// When the status = "Started", the Start button should be disabled. Otherwise,
		/// when the response is to "StartApplicationSessionNeg", the button should be 
		/// enable.
		/// </summary>
		void OnSessionState(string status, string responseFor);

		/// <summary>
		/// Sets the test for the applications main status bar.
		/// </summary>
		/// <param name="text">text to be set</param>
		void SetStatusBarText(string text);
	};
}
