using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CyvaRen.Tests
{
	/// <summary>
	/// A temporary copy of the shipped client configuration and phone button file, made the working
	/// folder as when the program is started beside the client configuration.
	/// </summary>
	internal sealed class ClientFolder : IDisposable
	{
		private readonly string previous__ = Environment.CurrentDirectory;

		public ClientFolder()
		{
			Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path);
			foreach (string name in new[] { Form1.ClientConfigurationFileName_, "PhoneConfig.Config" })
			{
				File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name), System.IO.Path.Combine(Path, name));
			}
			Environment.CurrentDirectory = Path;
		}

		public string Path { get; }

		/// <summary>Sets one appSettings value of the client configuration file.</summary>
		public void SetValue(string key, string value)
		{
			string config = File.ReadAllText(Form1.ClientConfigurationFileName_);
			File.WriteAllText(Form1.ClientConfigurationFileName_, Regex.Replace(config, "key=\"" + key + "\" value=\"[^\"]*\"", "key=\"" + key + "\" value=\"" + value + "\""));
		}

		/// <summary>Loads the settings and the buttons as Form1.setupSettings does.</summary>
		public Settings Load()
		{
			Settings settings = new Settings(Form1.ClientConfigurationFileName_, new RenrodorSystemCommand());
			string errmsg;
			Assert.True(settings.LoadSettings(out errmsg), errmsg);
			Assert.True(settings.LoadButtons(out errmsg), errmsg);
			return settings;
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = previous__;
			Directory.Delete(Path, true);
		}
	}
}
