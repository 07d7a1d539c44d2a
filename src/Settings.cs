/*
 * Keeps application settings from a .NET Configuration, and button definitions from a separate XML
 * file, exposed as SettingsDictionary and Buttons. All file and configuration access goes through
 * the injected ISystemCommandInterface. The constructor opens the configuration, and LoadSettings
 * then copies its appSettings into the dictionary. The button file path comes either from the
 * PhoneConfigFileLocation key or from UpdateButtonConfigFile. SetConfigKeyValue edits the
 * configuration in memory and SaveSettings writes it out, while LoadButtons, SaveButton and both
 * DeleteButton overloads read and rewrite the button file. Each bool-returning method catches
 * exceptions and reports them as "Type = message" in its out string.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using CyvaRen.Interface;

namespace CyvaRen
{
    public class Settings : ISettingsInterface
    {
        /// <summary>
        /// One logger shared by all instances, named after the declaring type.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public string AppConfigFileName { get; set; }

        public string ButtonConfigFileName { get; set; }

        /// <summary>
        /// Filled only by LoadSettings. SetConfigKeyValue does not touch it, so after a set the
        /// dictionary keeps the old value until LoadSettings runs again. Entries are overwritten
        /// but never removed.
        /// </summary>
        public Dictionary<string, string> SettingsDictionary { get; set; }

        /// <summary>
        /// Keyed by the integer value of each Button's ID attribute and rebuilt from the file by
        /// LoadButtons; SaveButton and DeleteButton keep it in step with the file.
        /// </summary>
        public Dictionary<int, RenrodorConfigButton> Buttons { get; set; }

        /// <summary>
        /// The configuration opened in the constructor; every method that uses it reports a null
        /// value as "Invalid Configuration".
        /// </summary>
        private Configuration config__;

        private ISystemCommandInterface systemCommand__;
        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="fileName">application configuration file name</param>
        /// <param name="sysCommand">ISystemCommandInterface instance</param>
        public Settings(string fileName, ISystemCommandInterface sysCommand)
        {
            log.Debug(string.Format("Settings(filename='{0}')", fileName));

            // sysCommand is checked before fileName because the existence check below goes through
            // it.
            if (sysCommand == null)
            {
                throw new ArgumentNullException("system command");
            }

            systemCommand__ = sysCommand;

            if (String.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException("configuration file name");
            }

            if (!systemCommand__.FileExists(fileName))
            {
                throw new FileNotFoundException(string.Format("file '{0}' does not exist", fileName));
            }

            // Only the configuration is opened here; the dictionary and buttons stay empty until
            // LoadSettings and LoadButtons run.
            this.AppConfigFileName = fileName;
            SettingsDictionary = new Dictionary<string, string>();
            Buttons = new Dictionary<int, RenrodorConfigButton>();

            // ConfigurationUserLevel.None opens the configuration shared by all users rather than
            // a per-user file.
            config__ = systemCommand__.GetAppConfiguration(AppConfigFileName, ConfigurationUserLevel.None);
        }

        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="FileNotFoundException"></exception>
        public void UpdateButtonConfigFile(string fileName)
        {
            // Unlike the constructor, this also rejects whitespace-only names.
            if (string.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentNullException("button configuration file name");
            }

            if (!systemCommand__.FileExists(fileName))
            {
                throw new FileNotFoundException(string.Format("file '{0}' does not exist", fileName));
            }
            
            log.Debug(string.Format("UpdateButtonConfigFile(filename='{0}')", fileName));

            // Only the path changes; Buttons still reflects the previous file until LoadButtons is
            // called.
            this.ButtonConfigFileName = fileName;
        }

        public bool LoadSettings(out string errmsg)
        {
            log.Debug("LoadSettings()");
            errmsg = String.Empty;

            try
            {
                if (this.config__ == null)
                {
                    throw new NullReferenceException("Invalid Configuration");
                }

                // No appSettings still counts as success: the return is true and errmsg holds the
                // warning, so callers must test the result, not the message.
                if (config__.AppSettings.Settings.Count <= 0)
                {
                    errmsg = "There are no configuration settings";
                    log.Warn(string.Format("LoadSettings: {0}", errmsg));

                    return true;
                }

                foreach (var key in config__.AppSettings.Settings.AllKeys)
                {
                    SettingsDictionary[key] = config__.AppSettings.Settings[key].Value;

                    // This key sets the button file path without the existence check that
                    // UpdateButtonConfigFile makes.
                    if (key == "PhoneConfigFileLocation")
                    {
                        this.ButtonConfigFileName = config__.AppSettings.Settings[key].Value;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                errmsg = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("LoadSettings: {0}", errmsg));
            }

            return false;
        }

        public bool SetConfigKeyValue(string key, string value, out string errmsg)
        {
            errmsg = String.Empty;

            try
            {
                log.Debug(string.Format("SetConfigKeyValue(key='{0}',value='{1}')", key, value));

                // Null or empty keys are reported through errmsg rather than thrown to the caller.
                if (string.IsNullOrEmpty(key))
                {
                    throw new ArgumentNullException("key");
                }

                if (this.config__ == null)
                {
                    throw new NullReferenceException("Invalid Configuration");
                }
                                
                // Removing first makes Add store only the new value, since adding to an existing
                // key in this collection joins the values with a comma. Example: setting "a" to
                // "2" over "1" leaves "2", not "1,2".
                if (config__.AppSettings.Settings.AllKeys.Contains<string>(key))
                {
                    config__.AppSettings.Settings.Remove(key);
                }

                config__.AppSettings.Settings.Add(key, value);
                
                // The change lives only in the Configuration object until SaveSettings writes it.
                return true;
            }
            catch (Exception ex)
            {
                errmsg = String.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(String.Format("SetConfigKeyValue: {0}", errmsg));
            }

            return false;
        }

        public bool SaveSettings(out string err_msg)
        {
            log.Debug("SaveSettings()");

            err_msg = string.Empty;

            try
            {
                if (this.config__ == null)
                {
                    throw new NullReferenceException("Invalid Configuration");
                }

                // AppSettings.File names an external file holding appSettings. When it is set,
                // that file is rewritten by hand; otherwise the whole configuration is saved
                // through SaveConfiguration.
                string appssettings_file = this.config__.AppSettings.File;

                if (!string.IsNullOrEmpty(appssettings_file))
                {
                    if (!systemCommand__.FileExists(appssettings_file))
                    {
                        // A missing external file is created first so it can be loaded and filled
                        // below.
                        systemCommand__.CreateAppConfigurationFile(appssettings_file);
                    }

                    XDocument domApp = systemCommand__.LoadXDocument(appssettings_file);
                    // Every add element with a key attribute is removed wherever it sits, and then
                    // each current key is appended, so the file mirrors the configuration.
                    // Example: a file with keys a and b and a configuration with keys a and c ends
                    // with a and c.
                    domApp.Descendants("add")
                          .Select(node => new
                          {
                              node,
                              attr = node.Attribute("key")
                          })
                          .Where(e => e.attr != null)
                          .Select(e => e.node)
                          .ToList().ForEach(x => x.Remove());

                    foreach (var name in config__.AppSettings.Settings.AllKeys)
                    {
                        XElement el = new XElement("add");
                        el.Add(new XAttribute("key", name));
                        el.Add(new XAttribute("value", config__.AppSettings.Settings[name].Value));
                        // Element looks only at the root, so the external file's root must be
                        // appSettings; otherwise this is null and the save fails with errmsg.
                        domApp.Element("appSettings").Add(el);
                    }
                    systemCommand__.SaveXDocument(domApp, appssettings_file);
                }
                else
                {
                    systemCommand__.SaveConfiguration(config__);
                }

                return true;
            }
            catch (Exception ex)
            {
                err_msg = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("SaveSettings: {0}", err_msg));
            }

            return false;
        }

        /// <summary>
        /// Removes the first Button whose ID converts to btnId from the file and from Buttons, then
        /// saves the file.
        /// </summary>
        public bool DeleteButton(int btnId, out string errmsg)
        {
            errmsg = String.Empty;

            try
            {
                log.Debug(String.Format("DeleteButton(buttonId={0})", btnId.ToString()));

                if (string.IsNullOrWhiteSpace(this.ButtonConfigFileName))
                {
                    throw new NullReferenceException("invalid button configuration filename");
                }

                XmlDocument doc = systemCommand__.LoadXmlDocument(this.ButtonConfigFileName);

                XmlNodeList nodes = doc.SelectNodes("CTIButtonConfiguration/Button");
                XmlNode root = doc.SelectSingleNode("CTIButtonConfiguration");

                foreach (XmlNode node in nodes)
                {
                    // Every Button before the match needs an ID that converts to int; a missing or
                    // non-numeric one ends the call with false.
                    int id = Convert.ToInt32(node.Attributes["ID"].Value);
                    if (id == btnId)
                    {
                        root.RemoveChild(node);

                        this.Buttons.Remove(id);

                        systemCommand__.SaveXmlDocument(doc, this.ButtonConfigFileName);

                        // Only the first match is removed; later Buttons with the same ID stay.
                        return true;
                    }
                }

                // Not finding the button still returns true; only errmsg tells the caller nothing
                // was deleted.
                errmsg = String.Format("unable to find button id {0}", btnId.ToString());
                return true;
            }
            catch (Exception ex)
            {
                errmsg = String.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(String.Format("DeleteButton: {0}", errmsg));
            }

            return false;
        }

        public bool DeleteButton(string ext, out string errmsg)
        {
            errmsg = String.Empty;

            try
            {
                log.Debug(String.Format("DeleteButton(extension='{0}')", ext));

                if (String.IsNullOrWhiteSpace(ext))
                {
                    throw new ArgumentNullException("button extension");
                }

                if (string.IsNullOrWhiteSpace(this.ButtonConfigFileName))
                {
                    throw new NullReferenceException("invalid button configuration filename");
                }

                XmlDocument doc = systemCommand__.LoadXmlDocument(this.ButtonConfigFileName);

                XmlNodeList nodes = doc.SelectNodes("CTIButtonConfiguration/Button");
                XmlNode root = doc.SelectSingleNode("CTIButtonConfiguration");

                foreach (XmlNode node in nodes)
                {
                    int id = Convert.ToInt32(node.Attributes["ID"].Value);
                    // Child position 3 is where SaveButton writes Extension, so the match depends
                    // on child order, not element names. The ID is converted before this test, so
                    // a bad ID on any earlier Button fails the call.
                    if (node.ChildNodes[3].Attributes["value"].Value == ext)
                    {
                        root.RemoveChild(node);

                        this.Buttons.Remove(id);

                        systemCommand__.SaveXmlDocument(doc, this.ButtonConfigFileName);

                        return true;
                    }
                }

                errmsg = String.Format("unable to find button extension {0}", ext);
                return true;
            }
            catch (Exception ex)
            {
                errmsg = String.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(String.Format("DeleteButton: {0}", errmsg));
            }

            return false;
        }

        /// <summary>
        /// Works by position. An existing child at index has its value attribute overwritten
        /// whatever its element name, and only a missing one is created with name. SaveButton calls
        /// it for indexes 0 to 6 in order, so appended children land where LoadButtons expects
        /// them. Example: a Button with three children keeps them as ButtonID, LampID and Address
        /// and gets Extension, ACD, Private and Bridge appended in that order.
        /// </summary>
        private void setChildNodeAttribute(XmlDocument doc, XmlNode node, int index, string name, string value)
        {
            if (node.ChildNodes[index] != null)
            {
                node.ChildNodes[index].Attributes["value"].Value = value;
            }
            else
            {
                XmlElement childNode = doc.CreateElement(name);

                childNode.SetAttribute("value", value);

                node.AppendChild(childNode);
            }
        }

        /// <summary>
        /// Always appends a new element in no namespace carrying a single value attribute.
        /// </summary>
        private void createChildNodeAttribute(XmlDocument doc, XmlNode root, string name, string value)
        {
            XmlNode childNode = doc.CreateNode(XmlNodeType.Element, name, "");
            XmlAttribute attr = doc.CreateAttribute("value");
            attr.Value = value;

            childNode.Attributes.Append(attr);
            root.AppendChild(childNode);
        }

        /// <summary>
        /// Updates the Button whose ID text equals btn._id, or else appends a new one. It then
        /// saves and reloads Buttons so the dictionary matches the file.
        /// </summary>
        public bool SaveButton(RenrodorConfigButton btn, out string errmsg)
        {
            errmsg = String.Empty;

            try
            {
                if (btn == null)
                {
                    throw new ArgumentNullException("button");
                }

                log.Debug(String.Format("SaveButton(id={0},extension='{1}')", btn._id, btn._extension));

                if (string.IsNullOrWhiteSpace(this.ButtonConfigFileName))
                {
                    throw new NullReferenceException("invalid button configuration filename");
                }

                XmlDocument doc = systemCommand__.LoadXmlDocument(this.ButtonConfigFileName);

                XmlNodeList nodes = doc.SelectNodes("CTIButtonConfiguration/Button");
                XmlNode root = doc.SelectSingleNode("CTIButtonConfiguration");

                foreach (XmlNode node in nodes)
                {
                    XmlAttribute idAttr = node.Attributes["ID"];
                    XmlAttribute typeAttr = node.Attributes["type"];
                    // IDs compare as text, so "07" does not match an existing "7" and leads to a
                    // new Button element instead; a Button lacking an ID attribute fails the save.
                    if (idAttr.Value == btn._id)
                    {
                        // An update keeps the caller's type, while new Buttons below are always
                        // typed line_appearance.
                        typeAttr.Value = btn._type;

                        setChildNodeAttribute(doc, node, 0, "ButtonID", btn._b_id);
                        setChildNodeAttribute(doc, node, 1, "LampID", btn._lamp);
                        setChildNodeAttribute(doc, node, 2, "Address", btn._address);
                        setChildNodeAttribute(doc, node, 3, "Extension", btn._extension);
                        setChildNodeAttribute(doc, node, 4, "ACD", btn._acdLine.ToString());
                        setChildNodeAttribute(doc, node, 5, "Private", btn._privateLine.ToString());
                        setChildNodeAttribute(doc, node, 6, "Bridge", btn._bridgeLine.ToString());

                        systemCommand__.SaveXmlDocument(doc, this.ButtonConfigFileName);

                        // The result and errmsg come from the reload, so a save that has already
                        // written the file can still return false.
                        return LoadButtons(out errmsg);
                    }
                }

                // No Button matched, so a new one is built with its children in the order
                // LoadButtons reads them.
                XmlNode newBtnNode = doc.CreateNode(XmlNodeType.Element, "Button", "");
                XmlAttribute typeA = doc.CreateAttribute("type");
                XmlAttribute idA = doc.CreateAttribute("ID");

                idA.Value = btn._id;
                typeA.Value = "line_appearance";

                newBtnNode.Attributes.Append(idA);
                newBtnNode.Attributes.Append(typeA);

                createChildNodeAttribute(doc, newBtnNode, "ButtonID", btn._b_id);
                createChildNodeAttribute(doc, newBtnNode, "LampID", btn._lamp);
                createChildNodeAttribute(doc, newBtnNode, "Address", btn._address);
                createChildNodeAttribute(doc, newBtnNode, "Extension", btn._extension);
                createChildNodeAttribute(doc, newBtnNode, "ACD", btn._acdLine.ToString());
                createChildNodeAttribute(doc, newBtnNode, "Private", btn._privateLine.ToString());
                createChildNodeAttribute(doc, newBtnNode, "Bridge", btn._bridgeLine.ToString());

                root.AppendChild(newBtnNode);

                systemCommand__.SaveXmlDocument(doc, this.ButtonConfigFileName);

                return LoadButtons(out errmsg);
            }
            catch (Exception ex)
            {
                errmsg = String.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(String.Format("SaveButton: {0}", errmsg));
            }
            return false;
        }

        /// <summary>
        /// Rebuilds Buttons from the file, reading each Button's fields from its children by
        /// position: 0 ButtonID, 1 LampID, 2 Address, 3 Extension, 4 ACD, 5 Private, 6 Bridge.
        /// </summary>
        public bool LoadButtons(out string errmsg)
        {
            errmsg = String.Empty;

            try
            {
                log.Debug("LoadButtons()");

                if (string.IsNullOrWhiteSpace(this.ButtonConfigFileName))
                {
                    throw new NullReferenceException("invalid button configuration filename");
                }

                // Cleared before reading, so after a failure Buttons holds only the entries read
                // before the error.
                this.Buttons.Clear();

                XmlDocument doc = systemCommand__.LoadXmlDocument(this.ButtonConfigFileName);

                XmlNodeList nodes = doc.SelectNodes("CTIButtonConfiguration/Button");

                foreach (XmlNode node in nodes)
                {
                    XmlAttribute id = node.Attributes["ID"];
                    // type is read before the ID check, so a Button lacking a type attribute fails
                    // the whole load even if it has no ID.
                    string type = node.Attributes["type"].Value;

                    // Buttons without an ID are skipped rather than failing the load.
                    if (id != null)
                    {
                        int buttonId = Convert.ToInt32(id.Value);

                        bool acd = false;
                        bool bridge = false;
                        bool priv = false;

                        string buttonid = string.Empty;
                        string lampid = string.Empty;
                        string address = string.Empty;
                        string ext = string.Empty;

                        // Missing children leave the defaults of empty strings and false. Example:
                        // a Button with only ButtonID and LampID loads with empty Address and
                        // Extension and all three flags false.
                        if (node.ChildNodes[0] != null)
                        {
                            buttonid = node.ChildNodes[0].Attributes["value"].Value;
                        }
                        if (node.ChildNodes[1] != null)
                        {
                            lampid = node.ChildNodes[1].Attributes["value"].Value;
                        }
                        if (node.ChildNodes[2] != null)
                        {
                            address = node.ChildNodes[2].Attributes["value"].Value;
                        }
                        if (node.ChildNodes[3] != null)
                        {
                            ext = node.ChildNodes[3].Attributes["value"].Value;
                        }
                        if (node.ChildNodes[4] != null)
                        {
                            // A value that TryParse cannot read also leaves the flag false.
                            Boolean.TryParse(node.ChildNodes[4].Attributes["value"].Value, out acd);
                        }
                        if (node.ChildNodes[5] != null)
                        {
                            Boolean.TryParse(node.ChildNodes[5].Attributes["value"].Value, out priv);
                        }
                        if (node.ChildNodes[6] != null)
                        {
                            Boolean.TryParse(node.ChildNodes[6].Attributes["value"].Value, out bridge);
                        }

                        RenrodorConfigButton button = new RenrodorConfigButton
                        {
                            _id = id.Value,
                            _type = type,
                            _b_id = buttonid,
                            _lamp = lampid,
                            _address = address,
                            _extension = ext,
                            _acdLine = acd,
                            _privateLine = priv,
                            _bridgeLine = bridge,
                        };

                        // Dictionary.Add throws on a repeated key, so two Buttons whose IDs
                        // convert to the same number, such as "7" and "07", fail the load.
                        this.Buttons.Add(buttonId, button);
                    }
                }

                // The document is written back after reading, with no changes made to it here.
                systemCommand__.SaveXmlDocument(doc, this.ButtonConfigFileName);

                return true;
            }
            catch (Exception ex)
            {
                errmsg = String.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(String.Format("LoadButtons: {0}", errmsg));
            }

            return false;
        }
    }
}
