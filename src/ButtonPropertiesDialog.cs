using System;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using log4net;

using CyvaRen.Interface;

namespace CyvaRen
{
    [ExcludeFromCodeCoverage]
    public partial class ButtonPropertiesDialog : Form, IButtonSettingsDialogInterface
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// State is static, so only one dialog can be open at a time, and the last edited
        /// properties stay readable through GetButtonProperties after it closes.
        /// </summary>
        private static DialogResult result__ = DialogResult.Cancel;
        private static ButtonPropertiesDialog dlg__ = null;
        private static ButtonPropertiesDialogApplicationLogic dialogLogic__ = new ButtonPropertiesDialogApplicationLogic();
        private static string integrationType__= null;
        private static ButtonProperties buttonProperties__ = null;
        public static ButtonProperties GetButtonProperties
        {
            get { return buttonProperties__; }
        }

        public ButtonPropertiesDialog()
        {
            InitializeComponent();
     
            // The list order is the order the dialog logic maps fields to and from
            // ButtonProperties.
            dialogLogic__.DataControls = new System.Collections.Generic.List<IRenrodorControlDataInterface>()
            {
                IdTextBox,
                ButtonTypeComboBox,
                ExtensionTextBox,
                LineTextBox,
                ConsoleButtonTextBox,
                HasLampCheckBox,
                ACDCheckBox,
                PrivateCheckBox,
                BridgeCheckBox
            };
            dialogLogic__.ButtonControls = new System.Collections.Generic.List<IRenrodorControlInterface>()
            {
                buttonOK,
                buttonCancel
            };
            dialogLogic__.SetupControlsToolTips(new RenrodorToolTip());
            return;
        }

        /// <summary>
        /// Returns the result recorded by SetDialogResult. Each call starts from Cancel, so a
        /// dialog closed by its close box, or any exception, including a null integrationType in
        /// ToUpper, which is logged, yields Cancel.
        /// </summary>
        public static DialogResult DoModal(
            string title,
            string integrationType,
            ButtonProperties buttonProperty,
            ISettingsInterface settings)
        {
            result__ = DialogResult.Cancel;
            try
            {
                integrationType__ = integrationType.ToUpper();
                dlg__ = new ButtonPropertiesDialog();

                if (!string.IsNullOrWhiteSpace(title))
                {
                    dlg__.Text = title;
                }
                if (buttonProperty != null)
                {
                    buttonProperties__ = buttonProperty;
                }
                else
                {
                    // A null argument starts from a line_appearance default with a lamp, matching
                    // the default in Form1ApplicationLogic.
                    buttonProperties__ = new ButtonProperties()
                    {
                        ButtonType = ButtonProperties.ButtonTypes.line_appearance,
                        HasLamp = true,
                        ACDLine = false,
                        PrivateLine = false,
                        BridgeLine = false
                    };
                }
                /*
                 * set the data control fields to buttonProperties__
                 */
                dialogLogic__.SetDataControlsValue(buttonProperties__);

                dialogLogic__.CreateButtonsList(settings);

                dlg__.ShowDialog();
                // A form shown modally is not disposed when it closes.
                dlg__.Dispose();
            }
            catch (Exception e)
            {
                log.Error(string.Format("DoModal: {0} = {1}", e.GetType().ToString(), e.Message));
            }

            return result__;
        }

        public void SetDialogResult(DialogResult result)
        {
            this.DialogResult = result;
            result__ = result;
            return;
        }

        public void SetStatusBarText(string text)
        {
            statusStrip.SetStatusBarText(toolStripErrorLabel.Name, text);
            return;
        }
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // When reading the fields fails the dialog stays open so the user can correct
                // them; otherwise the logic has set the OK result and the dialog closes. The OK
                // button has no designer DialogResult, because Mono closes a modal form as soon
                // as that result is set, before this handler could keep it open.
                if (dialogLogic__.GetDataControlsValue(this, ref buttonProperties__))
                {
                    this.Close();
                }
                return;
            }
            catch (Exception ex)
            {
                string error = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("buttonOK_Click: {0}", error));
                SetStatusBarText(error);
                // None keeps the modal dialog from closing after an exception so the status text
                // stays visible.
                SetDialogResult(DialogResult.None);
            }

            return;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                SetDialogResult(DialogResult.Cancel);
                this.Close();
            }
            catch (Exception ex)
            {
                string error = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("buttonCancel_Click: {0}", error));
                SetStatusBarText(error);
            }
            return;            
        }
    }
}
