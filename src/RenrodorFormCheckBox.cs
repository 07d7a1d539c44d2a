/*
 * A check box that loads, saves and validates its checked state under the settings key held in its
 * Tag, with thread-marshalled setters like the other controls. LoadSettings reads
 * SettingsDictionary, SaveSettings hands the state to ISettingsInterface.SetConfigKeyValue, and
 * ValidateData only checks that a key exists. Values go out as "True" or "False" from
 * bool.ToString and come back through bool.TryParse, so a saved value reloads unchanged.
 */
using CyvaRen.Interface;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace CyvaRen
{
    [ExcludeFromCodeCoverage]
    public class RenrodorFormCheckBox : CheckBox, CyvaRen.Interface.IRenrodorControlDataInterface, IRenrodorControlInterface
    {
        /// <summary>
        /// Returns false with errmsg for an empty key or an unparsable value, but a null settings
        /// argument throws instead of returning false.
        /// </summary>
        public bool LoadSettings(ISettingsInterface settings, out string errmsg)
        {
            errmsg = string.Empty;

            if (settings == null)
            {
                throw new System.ArgumentNullException("settings");
            }

            // Tag must be set before any load, save or validate call, because a null Tag makes
            // ToString throw before the empty-key check is reached.
            string key = this.Tag.ToString();

            if (string.IsNullOrEmpty(key))
            {
                errmsg = string.Format("Unable to load settings for control {0} type {1} invalid tag", this.Name, this.GetType().ToString());
                return false;
            }

            // A key absent from the dictionary is not an error: the box is cleared and the load
            // counts as success.
            if (false == settings.SettingsDictionary.ContainsKey(key))
            {
                this.Checked = false;
                return true;
            }

            string val = settings.SettingsDictionary[key];
            
            if (string.IsNullOrEmpty(val))
            {
                val = "false";
            }

            // An empty value is read as false; any other text that is not true or false becomes
            // errmsg and leaves the box as it was.
            bool isChecked;
            // bool.TryParse ignores case and surrounding whitespace, so "TRUE" or " false " load,
            // while "1" or "yes" produce errmsg.
            if (!bool.TryParse(val, out isChecked))
            {
                errmsg = string.Format("The field '{0}' value '{1}' must be True or False", this.Name, val);
                return false;
            }
            this.Checked = isChecked;

            return true;
        }

        /// <summary>
        /// Only the checked flag is written. With the Settings class it changes the in-memory
        /// configuration and reaches disk only when Settings.SaveSettings runs. A failure from
        /// SetConfigKeyValue comes back in errmsg prefixed with the key.
        /// </summary>
        public bool SaveSettings(ISettingsInterface settings, out string errmsg)
        {
            errmsg = string.Empty;

            if (settings == null)
            {
                throw new System.ArgumentNullException("settings");
            }

            string key = this.Tag.ToString();

            if (string.IsNullOrEmpty(key))
            {
                errmsg = string.Format("unable to save settings for control {0} type {1} invalid tag", this.Name, this.GetType().ToString());
                return false;
            }

            string err = string.Empty;

            if (false == settings.SetConfigKeyValue(key, this.Checked.ToString(), out err))
            {
                errmsg = string.Format("{0} - unable to save configuration (error={1})", key, err);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The checked state itself can never be invalid, so only the Tag key is checked.
        /// </summary>
        public bool ValidateData(out string errmsg)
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

        public virtual void SetTag(object obj)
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

        /// <summary>
        /// Like the other setters this blocks until the UI thread applies the state; Indeterminate
        /// also makes Checked read true.
        /// </summary>
        public virtual void SetCheckState(CheckState state)
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { this.CheckState = state; }));
            }
            else
            {
                this.CheckState = state;
            }
        }

        #endregion

        #region IRenrodorControlDataInterface Members

        /// <summary>
        /// These explicit members only forward to the inherited Name, Enabled and CheckState,
        /// giving holders of the data interface read access without the concrete type.
        /// </summary>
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

        CheckState IRenrodorControlDataInterface.CheckState
        {
            get
            {
                return this.CheckState;
            }
        }
        /// <summary>
        /// Subscriptions made through the interface go onto the check box's own Click event.
        /// </summary>
        event System.EventHandler IRenrodorControlInterface.Click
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
    }

        #endregion
}
