/*
 * Wraps file, configuration, XML, DNS and ping operations behind ISystemCommandInterface so
 * callers reach them only through that interface. Most methods first reject a null object, or a
 * null, empty or whitespace name, with ArgumentNullException. Each then makes one framework call
 * and returns its result. No state is kept between calls.
 */
using System;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Xml;
using System.Xml.Linq;
using CyvaRen.Interface;

namespace CyvaRen
{
    [ExcludeFromCodeCoverage]
    public class RenrodorSystemCommand: ISystemCommandInterface
    {
        /// <summary>
        /// StreamWriter overwrites any existing file at that path and writes UTF-8 by default,
        /// which matches the declared encoding. The result is an appSettings element with no
        /// entries.
        /// </summary>
        public void CreateAppConfigurationFile(string fileName)
        {
            using (var sw = new StreamWriter(fileName))
            {
                sw.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                sw.WriteLine("<appSettings>");
                sw.WriteLine("</appSettings>");
            }
        }

        public bool FileExists(string fileName)
        {
            return File.Exists(fileName);
        }

        public Configuration GetAppConfiguration(string fileName, ConfigurationUserLevel level)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentNullException("filename");
            }

            // Mapping the given file as the exe configuration lets any path be opened as a
            // Configuration object instead of the running program's own config file.
            var map = new ExeConfigurationFileMap { ExeConfigFilename = fileName };

            if (map == null)
            {
                throw new InvalidOperationException("invalid configuration map");
            }

            return ConfigurationManager.OpenMappedExeConfiguration(map, level);
        }

        public XDocument LoadXDocument(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentNullException("filename");
            }

            return XDocument.Load(fileName);
        }

        public XmlDocument LoadXmlDocument(string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentNullException("filename");
            }

            var doc = new XmlDocument();
            doc.Load(fileName);
            return doc;
        }

        public void SaveConfiguration(Configuration config)
        {
            if (config == null)
            {
                throw new ArgumentNullException("Configuration");
            }

            // Modified mode writes only the settings changed since the Configuration was opened.
            // RefreshSection then makes the next ConfigurationManager read of appSettings come
            // from disk instead of its cache.
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        public void SaveXDocument(XDocument doc, string fileName)
        {
            if (doc == null)
            {
                throw new ArgumentNullException("XDocument");
            }

            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentNullException("filename");
            }

            doc.Save(fileName);
        }

        public void SaveXmlDocument(XmlDocument doc, string fileName)
        {
            if (doc == null)
            {
                throw new ArgumentNullException("XmlDocument");
            }

            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentNullException("filename");
            }

            doc.Save(fileName);
        }

        public IPAddress ResolveHostName(string hostName)
        {
            if (string.IsNullOrWhiteSpace(hostName))
            {
                throw new ArgumentNullException("hostName");
            }

            IPAddress ipAddress = null;

            // is host name really ip address?
            if (!IPAddress.TryParse(hostName, out ipAddress))
            {
                // Names that are not address literals go to Dns.GetHostEntry, which throws rather
                // than returning when the name cannot be resolved.
                var host = Dns.GetHostEntry(hostName);
      
                if (host == null)
                {
                    return null;
                }

                // Only the first address is used. When the entry holds both IPv4 and IPv6
                // addresses, which one comes first depends on the resolver.
                ipAddress = host.AddressList[0];
            }

            return ipAddress;
        }

        public IPStatus Ping(IPAddress ipAddress)
        {
            if (ipAddress == null)
            {
                throw new ArgumentNullException("IPAddress");
            }

            using (var pingSender = new Ping())
            {
                // A 32-byte payload is sent and the call waits up to 2000 ms. A timeout comes back
                // as an IPStatus such as TimedOut, not as an exception.
                var buffer = new byte [32];
         
                const int timeout = 2000;
                var reply = pingSender.Send(ipAddress, timeout, buffer);
                return reply.Status;
            }
        }
    }
}
