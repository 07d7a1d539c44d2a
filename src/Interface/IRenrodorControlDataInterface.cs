using System.Windows.Forms;

namespace CyvaRen.Interface
{
	/// <summary>
	/// Form control that holds a setting value, with validation and loading from or saving to
	/// ISettingsInterface.
	/// </summary>
	public interface IRenrodorControlDataInterface
	{
		#region properties

		/// <summary>
		/// Gets the control object name.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Gets the control object text value.
		/// </summary>
		string Text { get; }

		/// <summary>
		/// Gets the control object enabled state.
		/// </summary>
		bool Enabled { get; }

		/// <summary>
		/// Gets the control checkbox state
		/// </summary>
		CheckState CheckState { get; }

		#endregion

		#region Methods

		/// <summary>
		/// Validates the control data. If data is valid, returns 'true', otherwise, set errmsg to
		/// the appropriate error message.
		/// </summary>
		/// <param name="errmsg">string to hold error message, if errior occurs</param>
		/// <returns>'true' if data is valid, 'false' otherwise with error message set</returns>
		bool ValidateData(out string errmsg);

		/// <summary>
		/// Sets the control text data value.
		/// </summary>
		/// <param name="text">value to be set</param>
		void SetText(string text);

		/// <summary>
		/// Sets the control checkbox state
		/// </summary>
		/// <param name="state">value to be set</param>
		void SetCheckState(CheckState state);

		/// <summary>
		/// Sets the specified button settings.
		/// </summary>
		/// <param name="settings">settings object</param>
		/// <param name="errmsg">error message to be returned in case of an error</param>
		/// <returns>true if successful, false otherwise with error message</returns>
		bool LoadSettings(ISettingsInterface settings, out string errmsg);

		/// <summary>
		/// Saves the button settings
		/// </summary>
		/// <param name="settings">settings object</param>
		/// <param name="errmsg">error message to be returned in case of an error</param>
		/// <returns>true if successful, false otherwise with error message</returns>
		bool SaveSettings(ISettingsInterface settings, out string errmsg);

		/// <summary>
		/// Enables/disables the control
		/// </summary>
		/// <param name="flag">enable state</param>
		void EnableControl(bool flag);

		#endregion
	};
}
