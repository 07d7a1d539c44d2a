/*
 * Gives the settings form its behaviour, working only through control, tool-tip, list-view,
 * notification and settings interfaces. The form assigns three control lists through the
 * properties: data controls that each load, validate and save their own setting, configuration
 * buttons whose position in the list is their button id, and form buttons that only get tool tips.
 * Settings flow into the data controls through LoadFormDataSettings and back out through
 * SaveFormDataSettings. Configuration buttons are labelled from settings.Buttons, and one button's
 * stored entry can be turned into a ButtonProperties, shown in a list view row or saved back.
 * Problems are reported as warnings or errors through the notification interface.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using log4net;
using System.Linq;

using CyvaRen.Interface;

namespace CyvaRen
{
    /// <summary>
    /// Most methods throw ArgumentNullException for a null argument and NullReferenceException for
    /// a null list. SaveButtonSettings is different: it reports a null settings or button as an
    /// error and returns false.
    /// </summary>
    public class Form1ApplicationLogic
    {
        /// <summary>
        /// Data controls are matched by their Name string, both for tool tips and for the numeric
        /// check, so a renamed control silently loses both.
        /// </summary>
        private List<IRenrodorControlDataInterface> dataControls__;
        /// <summary>
        /// Order is significant: the first entry is button 1, the second is button 2, and so on, in
        /// LoadConfigButtons and SetupConfigButtonControls.
        /// </summary>
        private List<IRenrodorControlInterface> buttonControls__;
        /// <summary>
        /// In this class these controls are used only to receive tool tips.
        /// </summary>
        private List<IRenrodorControlInterface> formButtons__;

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The setters accept null, which is why each method that walks a list checks it first.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public List<IRenrodorControlDataInterface> FormDataControls
        { 
            get { return dataControls__; }
            set { dataControls__ = value; }
        }

        [ExcludeFromCodeCoverage]
        public List<IRenrodorControlInterface> ButtonControls
        {
            get { return buttonControls__; }
            set { buttonControls__ = value; }
        }

        [ExcludeFromCodeCoverage]
        public List<IRenrodorControlInterface> FormButtons
        {
            get { return formButtons__; }
            set { formButtons__ = value; }
        }

        /// <summary>
        /// All three lists start empty rather than null, so every method works before the form
        /// assigns its controls; it simply does nothing for them.
        /// </summary>
        public Form1ApplicationLogic()
        {
            formButtons__ = new List<IRenrodorControlInterface>();
            buttonControls__ = new List<IRenrodorControlInterface>();
            dataControls__ = new List<IRenrodorControlDataInterface>();
            return;
        }

        /// <summary>
        /// Builds the dialog model for one button id, either from the stored entry in
        /// settings.Buttons or from defaults when the id has no entry. Id is always the decimal
        /// text of btnId.
        /// </summary>
        public ButtonProperties GetButtonProperties(ISettingsInterface settings, int btnId)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("Settings");
            }
            log.Debug(string.Format("GetButtonProperties(buttonId={0})",btnId.ToString()));
            ButtonProperties val = null;

            if (settings.Buttons.ContainsKey(btnId))
            {
                RenrodorConfigButton buttoninfo = settings.Buttons[btnId];

                // parse string to get button type enum - if fails, use default
                ButtonProperties.ButtonTypes type;
                // TryParse also accepts numeric text such as "99", which parses to an undefined
                // enum value; IsDefined rejects that, so both unknown names and stray numbers fall
                // back to line_appearance.
                if (!Enum.TryParse(buttoninfo._type, out type) || !Enum.IsDefined(typeof(ButtonProperties.ButtonTypes), type))
                    type = ButtonProperties.ButtonTypes.line_appearance;

                // HasLamp is true when the stored lamp text has any non-whitespace character; the
                // lamp text itself is not copied into the model.
                val = new ButtonProperties()
                {
                    Id = btnId.ToString(),
                    ConsoleButtonId = buttoninfo._b_id,
                    Extension = buttoninfo._extension,
                    Line = buttoninfo._address,
                    ButtonType = type,
                    HasLamp = !string.IsNullOrWhiteSpace(buttoninfo._lamp),
                    ACDLine = buttoninfo._acdLine,
                    PrivateLine = buttoninfo._privateLine,
                    BridgeLine = buttoninfo._bridgeLine
                };
            }

            // For an id with no stored entry, the text fields are empty strings rather than null,
            // and the flags match the defaults used by the properties dialog for a new button.
            if (val == null)
            {
                val = new ButtonProperties()
                {
                    Id = btnId.ToString(),
                    ButtonType = ButtonProperties.ButtonTypes.line_appearance,
                    HasLamp = true,
                    Extension = string.Empty,
                    Line = string.Empty,
                    ConsoleButtonId = string.Empty,
                    ACDLine = false,
                    PrivateLine = false,
                    BridgeLine = false
                };
            }

            return val;
        }

        /// <summary>
        /// Gives tool tips to known data controls and form buttons by looking up each control's
        /// Name; controls with any other name get none. Both lists are checked before either loop
        /// runs.
        /// </summary>
        public void SetDataControlToolTips(IRenrodorToolTipInterface toolTip)
        {
            if (toolTip == null)
            {
                throw new ArgumentNullException("ToolTip");

            }
            if (dataControls__ == null)
            {
                throw new NullReferenceException("invalid form data controls list");
            }
            if (formButtons__ == null)
            {
                throw new NullReferenceException("invalid form buttons list");
            }

            string toolTipString = string.Empty;
            foreach (IRenrodorControlDataInterface dc in dataControls__)
            {
                toolTipString = string.Empty;

                // The string cases must match the Name values of the form's controls exactly,
                // because a name with no case gets no tool tip.
                switch (dc.Name)
                {
                    case "serverIPTextBox":
                        toolTipString = "The CCS server or Load Balancer IP Address/Name";
                        break;

                    case "serverPortComboBox":
                        toolTipString = "The port to use to connect to Renrodor CTI Server Service";
                        break;

                    case "connectionTypeComboBox":
                        toolTipString = "The type of connection to use to connect to Renrodor CTI Server Service";
                        break;

                    case "mainExtensionTextBox":
                        toolTipString = "The Primary extension or device id";
                        break;

                    case "integrationComboBox":
                        toolTipString = "The PBX integration";
                        break;

                    case "timeoutUpDown":
                        toolTipString = "The time to wait in milliseconds for the response from the server";
                        break;

                    case "phoneConfigurationTextBox":
                        toolTipString = "The phone buttons configuration file name";
                        break;

                    case "listenerPortTextBox":
                        toolTipString = "The port to open to listen for clients connection";
                        break;

                    case "logPathTextBox":
                        toolTipString = "The log directory name";
                        break;

                    case "logNameTextBox":
                        toolTipString = "The log file name";
                        break;

                    case "parkinglotURITextBox":
                        toolTipString = "The CCS authentication server name";
                        break;

                    case "parkinglotSiteNameTextBox":
                        toolTipString = "The parkinglot site name";
                        break;

                    case "parkDateTimeFormatTextBox":
                        toolTipString = "The date/time format to use to display when the call is parked";
                        break;

                    case "retrieveParkExtensionTextBox":
                        toolTipString = "The button extension to use to retrieve the parked call on idle call state";
                        break;

                    case "consultRetrieveParkCheckBox":
                        toolTipString = "Consult prior to joining the caller with the parked call if checked";
                        break;

                    default:
                        break;
                }

                // Calls SetToolTip only when a text was found, so controls without a case keep
                // whatever tool tip they already had.
                if (!string.IsNullOrWhiteSpace(toolTipString))
                {
                    toolTip.SetToolTip(dc, toolTipString);
                }
            }

            // toolTipString is reset for each button so that a text from an earlier match cannot
            // carry over to an unmatched button.
            foreach (IRenrodorControlInterface dc in formButtons__)
            {
                toolTipString = string.Empty;

                switch (dc.Name)
                {
                    case "clearButton":
                        toolTipString = "Clear the selected button configuration";
                        break;

                    case "editButton":
                        toolTipString = "Edit the selected button configuration";
                        break;

                    case "okButton":
                        toolTipString = "Save the configuration and close application";
                        break;

                    case "cancelButton":
                        toolTipString = "Close the application without saving configuration";
                        break;

                    default:
                        break;
                }

                if (!string.IsNullOrWhiteSpace(toolTipString))
                {
                    toolTip.SetToolTip(dc, toolTipString);
                }
            }

            return;
        }

        /// <summary>
        /// Each data control reads its own value from settings. A failure is only a warning and the
        /// loop continues, so one bad setting does not stop the other controls from loading.
        /// </summary>
        public void LoadFormDataSettings(ISettingsInterface settings, IRenrodorSystemNotificationInterface notification)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("Settings");
            }
            if (notification == null)
            {
                throw new ArgumentNullException("system notification");
            }
            if (dataControls__ == null)
            {
                throw new NullReferenceException("invalid form data controls list");
            }

            string logMsg = string.Empty;

            /*
             * Initialize Form Data Controls
             */
            foreach (IRenrodorControlDataInterface dc in dataControls__)
            {
                // Reset for each control so that a warning never repeats an earlier control's
                // message.
                logMsg = string.Empty;
                if (!dc.LoadSettings(settings, out logMsg))
                {
                    notification.Warning(logMsg);
                }
            }
        }

        /// <summary>
        /// Checks only fields that must be numeric and warns about each one that is not; it returns
        /// nothing and does not stop a later save.
        /// </summary>
        public void ValidateFormDataSettings(IRenrodorSystemNotificationInterface notification)
        {
            if (notification == null)
            {
                throw new ArgumentNullException("system notification");
            }

            if (dataControls__ == null)
            {
                throw new NullReferenceException("invalid form data controls list");
            }

            string controlName = string.Empty;
            string logMsg = string.Empty;

            foreach (IRenrodorControlDataInterface dc in dataControls__)
            {
                logMsg = string.Empty;
                controlName = dc.Name;

                switch(controlName)
                {
                    case "serverPortComboBox":
                    case "mainExtensionTextBox":
                    case "listenerPortTextBox":
                        // All over an empty string is true, so an empty field passes this check.
                        // char.IsDigit also accepts non-ASCII decimal digits.
                        if (!dc.Text.All(char.IsDigit))
                        {
                            logMsg = string.Format("The field '{0}' value must be all numeric value.  Please update it", controlName);
                            notification.Warning(logMsg);
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Stops at the first control that fails validation or its own save, reports that message
        /// as an error and returns false. settings.SaveSettings runs only after every control has
        /// passed both steps. Controls earlier in the list may already have written into settings
        /// before a later one fails.
        /// </summary>
        public bool SaveFormDataSettings(ISettingsInterface settings,
                                         IRenrodorSystemNotificationInterface notification)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("Settings");
            }
            if (notification == null)
            {
                throw new ArgumentNullException("system notification");
            }
            if (dataControls__ == null)
            {
                throw new NullReferenceException("invalid form data controls list");
            }

            string logMsg = string.Empty;

            /*
             * Save Tray Application Data Field Settings
             */
            foreach (IRenrodorControlDataInterface dc in dataControls__)
            {
                // Validation comes before each control's save, so an invalid value is never
                // written into settings.
                if (!dc.ValidateData(out logMsg))
                {
                    notification.Error(logMsg);
                    return false;
                }
                if (!dc.SaveSettings(settings, out logMsg))
                {
                    notification.Error(logMsg);
                    return false;
                }
            }

            /*
             * Save Tray Application Settings
             */
            if (!settings.SaveSettings(out logMsg))
            {
                notification.Error(logMsg);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Labels each configuration button with its id counted from 1. For example, the third
        /// button with a stored entry whose extension is blank shows "button3" on white, and
        /// without a stored entry it shows "button3" on light gray.
        /// </summary>
        public void LoadConfigButtons(ISettingsInterface settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("Settings");
            }
            if (buttonControls__ == null)
            {
                throw new NullReferenceException("invalid button controls list");
            }
            int buttonId = 1;
            /*
             * Initialize buttons display
             */
            foreach (IRenrodorControlInterface btn in buttonControls__)
            {
                if (settings.Buttons.ContainsKey(buttonId))
                {
                    if (!string.IsNullOrWhiteSpace(settings.Buttons[buttonId]._extension))
                    {
                        btn.SetText(settings.Buttons[buttonId]._extension);
                    }
                    else
                    {
                        btn.SetText(string.Format("button{0}", buttonId.ToString()));
                    }
                    btn.SetBackColor(Color.White);
                }
                else
                {
                    btn.SetText(string.Format("button{0}", buttonId.ToString()));
                    btn.SetBackColor(Color.LightGray);
                }
                // The id is stored in the tag, so click and menu handlers can tell which button
                // was used without counting positions again.
                btn.SetTag(buttonId);
                buttonId++;
            }
        }

        /// <summary>
        /// Fills one list view row: column 0 is the id, and columns 1 to 6 are type, extension,
        /// _b_id, address, lamp and line kind. Settings.Buttons is checked for null here because
        /// ContainsKey is called on it.
        /// </summary>
        public void SetupButtonListView(
            IRenrodorListViewInterface listView, 
            int btnId,
            ISettingsInterface settings)
        {
            if (listView == null)
            {
                throw new ArgumentNullException("ListView");
            }
            if (settings == null)
            {
                throw new ArgumentNullException("Settings");
            }
            if (settings.Buttons == null)
            {
                throw new ArgumentException("Invalid settings buttons list");
            }
            listView.SetItemText(0, btnId.ToString());
            if (settings.Buttons.ContainsKey(btnId))
            {
                string bridgeVal = string.Empty;
                RenrodorConfigButton buttoninfo = settings.Buttons[btnId];
                // Only one kind is shown, with ACD taking precedence over Private and Private over
                // Bridge. A button flagged as both ACD and bridge shows "ACD".
                if (buttoninfo._acdLine)
                {
                    bridgeVal = "ACD";
                }
                else if (buttoninfo._privateLine)
                {
                    bridgeVal = "Private";
                }
                else if (buttoninfo._bridgeLine)
                {
                    bridgeVal = "Bridge";
                }
                // This is an exact, case-sensitive comparison with the stored text. Any other type
                // shows only its type, _b_id and lamp, with extension, address and line kind
                // blank.
                if (buttoninfo._type == "line_appearance")
                {
                    listView.SetItemText(1, buttoninfo._type);
                    listView.SetItemText(2, buttoninfo._extension);
                    listView.SetItemText(3, buttoninfo._b_id);
                    listView.SetItemText(4, buttoninfo._address);
                    listView.SetItemText(5, buttoninfo._lamp);
                    listView.SetItemText(6, bridgeVal);
                }
                else
                {
                    listView.SetItemText(1, buttoninfo._type);
                    listView.SetItemText(2, string.Empty);
                    listView.SetItemText(3, buttoninfo._b_id);
                    listView.SetItemText(4, string.Empty);
                    listView.SetItemText(5, buttoninfo._lamp);
                    listView.SetItemText(6, string.Empty);
                }
            }
            else
            {
                // Clears columns 1 to 6 so that a row reused for an id with no entry does not keep
                // the previous button's values.
                for (int columnId = 1; columnId < 7; columnId++)
                {
                    listView.SetItemText(columnId, string.Empty);
                }
            }
        }

        /// <summary>
        /// Gives each configuration button a numbered tool tip, the shared context menu and the
        /// click handler, then enables it. The handler is added with +=, so calling this twice on
        /// the same buttons runs the handler twice per click. configButtonHandler is not checked
        /// for null.
        /// </summary>
        public void SetupConfigButtonControls(IRenrodorToolTipInterface toolTip,
                                              ContextMenu contextMenu,
                                              EventHandler configButtonHandler)
        {
            if (toolTip == null)
            {
                throw new ArgumentNullException("ToolTip");

            }
            if (contextMenu == null)
            {
                throw new ArgumentNullException("ContextMenu");
            }
            if (buttonControls__== null)
            {
                throw new NullReferenceException("invalid button controls list");
            }

            int buttonId = 1;
            /*
             * Initialize buttons display
             */
            foreach (IRenrodorControlInterface btn in buttonControls__)
            {
                toolTip.SetToolTip(btn, 
                    string.Format("Right click to edit or clear button {0} configuration.",
                    buttonId.ToString()));
                btn.Click += configButtonHandler;
                btn.ContextMenu = contextMenu;
                btn.EnableControl(true);
                buttonId++;
            }
        }

        /// <summary>
        /// Returns true only when the button validates as SUCCESS and settings.SaveButton succeeds;
        /// every other path reports logMsg as an error and returns false. A null systemNotification
        /// is thrown outside the try because it is needed to report everything else.
        /// </summary>
        public bool SaveButtonSettings(RenrodorConfigButton btn, 
                                       ISettingsInterface settings,
                                       IRenrodorSystemNotificationInterface systemNotification)
        {
            if (systemNotification == null)
            {
                throw new ArgumentNullException("system notification");
            }

            string logMsg = string.Empty;

            try
            {
                if (settings == null)
                {
                    // Thrown inside the try on purpose: the catch turns it into the reported
                    // message instead of letting it escape.
                    throw new ArgumentNullException("Settings");
                }
                if (btn == null)
                {
                    throw new ArgumentNullException("button");
                }
                switch(btn.validate())
                {
                    case RenrodorConfigButton.button_validation.SUCCESS:
                        {
                            // When SaveButton fails, control falls through the break to the error
                            // report, with the message that SaveButton set.
                            if (settings.SaveButton(btn, out logMsg))
                            {
                                return true;
                            }
                        }
                        break;

                    case RenrodorConfigButton.button_validation.EMPTY:
                        {
                            logMsg = "A required button attribute field is empty.";
                        }
                        break;

                    case RenrodorConfigButton.button_validation.INVALID:
                        {
                            logMsg = "A button attribute value is not valid.";
                        }
                        break;
                    // A validation result not listed here leaves logMsg empty, so an empty error
                    // message is reported.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Any exception from validate or SaveButton is reported as its type and message
                // rather than being rethrown.
                logMsg = string.Format("{0} = {1}", e.GetType().ToString(), e.Message);
            }

            systemNotification.Error(logMsg);

            return false;
        }
    }
}
