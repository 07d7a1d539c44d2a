using System.Configuration;
using System.Net;
using System.Net.NetworkInformation;
using System.Xml;
using System.Xml.Linq;

namespace CyvaRen.Interface
{
	/// <summary>
	/// Interface class for the system commands.
	/// </summary>
	public interface ISystemCommandInterface
	{
		#region file methods

		/// <summary>
		/// Creates a default configuration file for the application.
		/// </summary>
		/// <param name="fileName">file to be created</param>
		void CreateAppConfigurationFile(string fileName);

		/// <summary>
		/// Determines of the specified file exist.
		/// </summary>
		/// <param name="fileName">file path and name</param>
		/// <returns>true if the file exists, false otherwise</returns>
		bool FileExists(string fileName);

		/// <summary>
		/// Gets the application configuration object.
		/// </summary>
		/// <param name="fileName">file name and path of the configuration file</param>
		/// <param name="level">user level (per user or application)</param>
		/// <returns>configuration object</returns>
		Configuration GetAppConfiguration(string fileName, ConfigurationUserLevel level);

		/// <summary>
		/// Load system configuration file and returns 
		/// the xml document object.
		/// </summary>
		/// <param name="fileName">file path</param>
		XDocument LoadXDocument(string fileName);

		/// <summary>
		/// Load system configuration file and returns 
		/// the xml document object.
		/// </summary>
		/// <param name="fileName">file path</param>
		XmlDocument LoadXmlDocument(string fileName);

		/// <summary>
		/// Save the configuration file to the file system.
		/// </summary>
		/// <param name="config">configuration object</param>
		void SaveConfiguration(Configuration config);

		/// <summary>
		/// Save the document object to the file system.
		/// </summary>
		/// <param name="doc">XDocument object with configuration data</param>
		/// <param name="fileName">file path</param>
		void SaveXDocument(XDocument doc, string fileName);

		/// <summary>
		/// Save the document object to the file system.
		/// </summary>
		/// <param name="doc">XmlDocument object with configuration data</param>
		/// <param name="fileName">file path</param>
		void SaveXmlDocument(XmlDocument doc, string fileName);

		#endregion

		#region network methods

		/// <summary>
		/// Gets the IP address for a specified host name.
		/// </summary>
		/// <param name="hostName">host name for which to find the IP address</param>
		/// <returns>IP address, if successfule, 'null' otherwise</returns>
		IPAddress ResolveHostName(string hostName);

		/// <summary>
		/// Pings the specified IP address.
		/// </summary>
		IPStatus Ping(IPAddress ipAddress);
		#endregion
	};
}
