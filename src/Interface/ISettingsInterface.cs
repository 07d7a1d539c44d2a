using System.Collections.Generic;

namespace CyvaRen.Interface
{
	/// <summary>
	/// Interface for the settings class
	/// </summary>
	public interface ISettingsInterface
	{
		/// <summary>
		/// Gets/sets the button configuration dictionary
		/// </summary>
		Dictionary<int, RenrodorConfigButton> Buttons { get; set; }

		/// <summary>
		/// Gets/sets the settings dictionary
		/// </summary>
		Dictionary<string, string> SettingsDictionary { get; set; }

		/// <summary>
		/// Update the specified configuration setting.
		/// </summary>
		/// <param name="key">key value</param>
		/// <param name="value">key value</param>
		/// <param name="errmsg">error message to be returned in case of an error</param>
		/// <returns>true if successful, false otherwise with error message</returns>
		bool SetConfigKeyValue(string key, string value, out string errmsg);

		/// <summary>
		/// Saves the current settings.
		/// </summary>
		/// <param name="errmsg">error message to be returned in case of an error</param>
		/// <returns>true if successful, false otherwise with error message</returns>
		bool SaveSettings(out string errmsg);

		/// <summary>
		/// Updates the setting dictionary with the infromation from the sepcified button.
		/// </summary>
		/// <param name="btn">RenrodorConfigbutton information</param>
		/// <param name="errmsg">error message to be returned in case of an error</param>
		/// <returns>true if successful, false otherwise</returns>
		bool SaveButton(RenrodorConfigButton btn, out string errmsg);
	};
}
