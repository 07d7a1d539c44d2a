/*
 * A text box that stores its Text in a settings store under the key taken from its Tag, and serves
 * as the base the validating text boxes override. LoadSettings copies the stored string into Text
 * without parsing it, and clears Text when the key is absent. SaveSettings writes Text back
 * unchanged through SetConfigKeyValue. ValidateData here only checks the key and leaves content
 * rules to subclasses. The Set and EnableControl helpers marshal assignments onto the UI thread,
 * and the explicit interface members forward to the inherited Control members.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using CyvaRen.Interface;

namespace CyvaRen
{
    [ExcludeFromCodeCoverage]
    public class RenrodorFormTextBox : TextBox, IRenrodorControlDataInterface, IRenrodorControlInterface
    {
        public CheckState CheckState { get; set; }

        public virtual bool LoadSettings(ISettingsInterface settings, out string errmsg)
        {
            errmsg = string.Empty;

            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            var key = Tag.ToString();

            if (string.IsNullOrEmpty(key))
            {
                errmsg = string.Format("Unable to load settings for control {0} type {1} invalid tag", Name, GetType().ToString());
                return false;
            }
           
            // A missing key clears any text left from earlier, so a reload shows an empty box
            // rather than stale text, and loading still succeeds.
            if (!settings.SettingsDictionary.ContainsKey(key))
            {
                Text = string.Empty;
                return true;
            }

            Text = settings.SettingsDictionary[key];
            return true;

        }

        public virtual bool SaveSettings(ISettingsInterface settings, out string errmsg)
        {
            errmsg = string.Empty;

            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            var key = Tag.ToString();

            if (string.IsNullOrEmpty(key))
            {
                errmsg = string.Format("unable to save settings for control {0} type {1} invalid tag", Name, GetType().ToString());
                return false;
            }
   
            string error;
            // Text is saved exactly as entered, so an empty box stores an empty string.
            // SaveSettings does not call ValidateData; run it first if invalid content must not
            // reach the store.
            if (!settings.SetConfigKeyValue(key, Text, out error))
            {
                errmsg = string.Format("{0} - unable to save configuration (error={1})", key, error);
                return false;
            }
     
            return true;
        }

        /// <summary>
        /// The shown subclasses replace this method whole and repeat the key check themselves
        /// rather than calling the base.
        /// </summary>
        public virtual bool ValidateData(out string errmsg)
        {
            errmsg = string.Empty;

            var key = Tag.ToString();

            if (string.IsNullOrEmpty(key))
            {
                errmsg = string.Format("invalid tag for control {0} type {1}", Name, GetType().ToString());
                return false;
            }

            return true;
        }

        public virtual void EnableControl(bool flag)
        {
            // Invoke blocks the calling thread until the UI thread has applied the value.
            // SetBackColor, SetTag and SetText below do the same.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => { Enabled = flag; }));
                return;
            }

            Enabled = flag;
        }

        public void SetBackColor(Color color)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => { BackColor = color; }));
                return;
            }

            BackColor = color;
        }

        public virtual void SetTag(object obj)
        {
            // A new Tag changes the settings key used by the next LoadSettings, SaveSettings or
            // ValidateData call.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => { Tag = obj; }));
                return;
            }

            Tag = obj;
        }

        public virtual void SetText(string text)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => { Text = text; }));
                return;
            }

            Text = text;
        }

        public virtual void SetCheckState(CheckState state)
        {
        }
   
        #region IRenrodorControl region

        /// <summary>
        /// These forward the inherited Control members to callers that hold only one of the two
        /// interfaces.
        /// </summary>
        string IRenrodorControlDataInterface.Name
        {
            get { return Name; }
        }

        bool IRenrodorControlDataInterface.Enabled
        {
            get { return Enabled; }
        }

        event EventHandler IRenrodorControlInterface.Click
        {
            add { Click += value; }
            remove { Click -= value; }
        }

        bool IRenrodorControlInterface.Focus()
        {
            return Focus();
        }

        string IRenrodorControlInterface.Name
        {
            get { return Name; }
        }

        object IRenrodorControlInterface.Tag
        {
            get { return Tag; }
        }

        #endregion
    }
}
