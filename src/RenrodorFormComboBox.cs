/*
 * A combo box whose settings value is its Text, stored under the key held in its Tag. LoadSettings
 * copies the dictionary value into Text, SaveSettings passes Text to
 * ISettingsInterface.SetConfigKeyValue, and ValidateData only requires a non-empty key. The load,
 * save and validate methods are virtual, so subclasses such as RenrodorFormRequiredComboBox can
 * tighten validation while reusing the rest. The setters marshal to the UI thread through Invoke
 * when called from another thread.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using CyvaRen.Interface;

namespace CyvaRen
{
    [ExcludeFromCodeCoverage]
    public class RenrodorFormComboBox : ComboBox, CyvaRen.Interface.IRenrodorControlDataInterface, IRenrodorControlInterface
    {
        /// <summary>
        /// A plain stored value that the combo box neither draws nor derives from its items.
        /// </summary>
        public CheckState CheckState { get; set; }

        public virtual bool LoadSettings(ISettingsInterface settings, out string errmsg)
        {
            errmsg = string.Empty;

            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            // A null Tag makes ToString throw here, so Tag must be set before load, save or
            // validate.
            string key = this.Tag.ToString();

            if (string.IsNullOrEmpty(key))
            {
                errmsg = string.Format("Unable to load settings for control {0} type {1} invalid tag", this.Name, this.GetType().ToString());
                return false;
            }

            // A missing key clears Text and still reports success; a present but empty value also
            // ends with empty Text.
            if (false == settings.SettingsDictionary.ContainsKey(key))
            {
                this.Text = string.Empty;
                return true;
            }

            this.Text = settings.SettingsDictionary[key];
            
            return true;
        }

        public virtual bool SaveSettings(ISettingsInterface settings, out string errmsg)
        {
            errmsg = string.Empty;

            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            string key = this.Tag.ToString();

            if (string.IsNullOrEmpty(key))
            {
                errmsg = string.Format("unable to save settings for control {0} type {1} invalid tag", this.Name, this.GetType().ToString());
                return false;
            }

            string err = string.Empty;

            // Text is saved as shown, including an empty string; whether empty is acceptable is
            // left to ValidateData.
            if (false == settings.SetConfigKeyValue(key, this.Text, out err))
            {
                errmsg = string.Format("{0} - unable to save configuration (error={1})", key, err);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The base rule accepts any text, empty included, as long as the Tag key is not empty.
        /// </summary>
        public virtual bool ValidateData(out string errmsg)
        {
            errmsg = string.Empty;

            string key = this.Tag.ToString();

            if (string.IsNullOrEmpty(key))
            {
                errmsg = string.Format("invalid tag for control {0} type {1}", this.Name, this.GetType().ToString());
                return false;
            }

            return true;
        }
        
        #region IRenrodorControlInterface Members

        /// <summary>
        /// When needed, each setter runs its assignment on the UI thread via a blocking Invoke;
        /// otherwise it assigns directly.
        /// </summary>
        public virtual void EnableControl(bool flag)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.Enabled = flag; }));
            }
            else
            {
                this.Enabled = flag;
            }
        }

        public void SetBackColor(Color color)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.BackColor = color; }));
            }
            else
            {
                this.BackColor = color;
            }
        }

        public virtual void SetTag(Object obj)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.Tag = obj; }));
            }
            else
            {
                this.Tag = obj;
            }
        }

        public virtual void SetText(string text)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.Text = text; }));
            }
            else
            {
                this.Text = text;
            }
        }

        public virtual void SetCheckState(CheckState state)
        { 
        
        }

        #endregion

        #region IRenrodorControlDataInterface Members

        string IRenrodorControlDataInterface.Name
        {
            get
            {
                return this.Name;
            }
        }
        bool IRenrodorControlDataInterface.Enabled
        {
            get
            {
                return this.Enabled;
            }
        }

        #endregion

        #region IRenrodorControlInterface Members
        
        /// <summary>
        /// The explicit interface members forward to the inherited Click, Focus, Name and Tag.
        /// </summary>
        event EventHandler IRenrodorControlInterface.Click
        {
            add
            {
                this.Click += value;
            }
            remove
            {
                this.Click -= value;
            }
        }

        bool IRenrodorControlInterface.Focus()
        {
            return this.Focus();
        }

        string IRenrodorControlInterface.Name
        {
            get
            {
                return this.Name;
            }
        }

        object IRenrodorControlInterface.Tag
        {
            get
            {
                return this.Tag;
            }
        }
        #endregion
    }
}
