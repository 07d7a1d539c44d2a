/*
 * Binds a WinForms numeric spinner to a settings store, using the control's Tag as the key.
 * LoadSettings reads the tagged entry, parses it as a decimal and accepts it only within
 * Minimum..Maximum. SaveSettings writes Value back as text through SetConfigKeyValue. ValidateData
 * only checks that the Tag yields a non-empty key, so the Tag must be set, directly or through
 * SetTag, before any of the three is used. The Set and EnableControl helpers marshal to the UI
 * thread when called from another thread, and the explicit interface members forward to the
 * inherited Control members.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using CyvaRen.Interface;

namespace CyvaRen
{
    [ExcludeFromCodeCoverage]
    public class RenrodorFormNumericUpDown : NumericUpDown, IRenrodorControlDataInterface, IRenrodorControlInterface
    {
        public CheckState CheckState { get; set; }

        public bool LoadSettings(ISettingsInterface settings, out string errmsg)
        {
            errmsg = string.Empty;

            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }

            // The Tag's text is the settings key, and SaveSettings uses the same key, so a control
            // reads back what it wrote.
            var key = Tag.ToString();

            if (string.IsNullOrEmpty(key))
            {
                errmsg = string.Format("Unable to load settings for control {0} type {1} invalid tag", Name, GetType().ToString());
                return false;
            }
           
            // A key absent from the settings is not an error: the box shows 0, or Minimum where 0
            // is below it, and loading reports success.
            if (!settings.SettingsDictionary.ContainsKey(key))
            {
                // With Minimum = 5, Max(0, 5) gives 5. With Minimum = -10, it gives 0.
                Value = Math.Max((decimal)0, Minimum);
                return true;
            }

            var value = settings.SettingsDictionary[key];

            // An empty stored value is treated as 0.
            if (string.IsNullOrEmpty(value))
            {
                value = "0";
            }
    
            // Non-numeric text, or a value outside Minimum..Maximum, becomes errmsg and leaves
            // the box as it was.
            decimal number;
            // Example with Minimum 0 and Maximum 100: "42" loads as 42, while "150" and "abc" both
            // fail. TryParse follows the current culture, the same one Value.ToString uses in
            // SaveSettings.
            if (!decimal.TryParse(value, out number) || number < Minimum || number > Maximum)
            {
                errmsg = string.Format("The field '{0}' value '{1}' must be a number from {2} to {3}", Name, value, Minimum, Maximum);
                return false;
            }
            Value = number;
            return true;

        }

        public bool SaveSettings(ISettingsInterface settings, out string errmsg)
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
            // Value is formatted with the current culture, so a saved value reads back through
            // LoadSettings only under a culture with the same number format.
            var value = Value.ToString();
            // On failure the store's own error text is wrapped into errmsg. The control's Value is
            // not touched either way.
            if (!settings.SetConfigKeyValue(key, value, out error))
            {
                errmsg = string.Format("{0} - unable to save configuration (error={1})", key, error);
                return false;
            }
     
            return true;
        }

        public bool ValidateData(out string errmsg)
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
            // Off the UI thread, Invoke runs the assignment on the thread that owns the handle and
            // blocks until it finishes, so the change is in place when the call returns.
            // SetBackColor, SetTag and SetText follow the same pattern.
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
        /// These explicit implementations hand the inherited Name, Enabled, Click, Focus and Tag to
        /// callers that hold only an interface reference.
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
