using System.Windows.Forms;

namespace CyvaRen.Interface
{
	/// <summary>
	/// Interface class for the button settings dialog
	/// </summary>
	public interface IButtonSettingsDialogInterface
	{
		/// <summary>
		/// method to set the result returned when the dialog closes
		/// </summary>
		/// <param name="result">dialog result</param>
		void SetDialogResult(DialogResult result);
	
		/// <summary>
		/// Sets the test for the applications main status bar.
		/// </summary>
		/// <param name="text">text to be set</param>
		void SetStatusBarText(string text);
	};
}
