/*
 * Backs a dialog that edits one console button: it attaches tooltips to the dialog's controls,
 * copies a ButtonProperties into those controls, then reads them back into a RenrodorConfigButton,
 * validates it and merges it into a working list of configured buttons. Controls are matched by
 * their Name string in every method, so the same names must be used by the dialog and by each
 * switch here. DataControls and ButtonControls are expected to be filled by the dialog before any
 * method runs. CreateButtonsList must run before GetDataControlsValue, which throws while the
 * button list is still null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using CyvaRen.Interface;
using log4net;
using System.Reflection;

namespace CyvaRen
{
    /// <summary>
    /// Plain value carrier between the dialog and its caller; GetDataControlsValue fills it only
    /// after the edited button passes validation.
    /// </summary>
    public class ButtonProperties
    {
        /// <summary>
        /// The member names double as the exact _type strings in RenrodorConfigButton, converted
        /// with ToString and Enum.TryParse, so renaming a member changes which stored types are
        /// recognised.
        /// </summary>
        public enum ButtonTypes
        {
            line_appearance,
            others
        }

        public String Id { get; set; }

        public ButtonTypes ButtonType { get; set; }

        public String Extension { get; set; }

        public String ConsoleButtonId { get; set; }

        public String Line { get; set; }

        /// <summary>
        /// In GetDataControlsValue this is derived from whether the button's lamp value is
        /// non-blank, not read from a stored flag.
        /// </summary>
        public bool HasLamp { get; set; }
        public bool BridgeLine { get; set; }
        public bool ACDLine { get; set; }
        public bool PrivateLine { get; set; }
        public ButtonProperties()
        {
        }
    }

    public class ButtonPropertiesDialogApplicationLogic
    {
        /// <summary>
        /// Starts as an empty list, so the null checks below only fail if the setter is given null.
        /// </summary>
        private List<IRenrodorControlDataInterface> dataControls__ = new List<IRenrodorControlDataInterface>();
        [ExcludeFromCodeCoverage]
        public List<IRenrodorControlDataInterface> DataControls 
        {
            get { return this.dataControls__; }
            set { this.dataControls__ = value; }
        }
        private List<IRenrodorControlInterface> buttonControls__ = new List<IRenrodorControlInterface>();
        [ExcludeFromCodeCoverage]
        public List<IRenrodorControlInterface> ButtonControls
        {
            get { return this.buttonControls__; }
            set { this.buttonControls__ = value; }
        }
        /// <summary>
        /// Stays null until CreateButtonsList runs; GetDataControlsValue refuses to run while it is
        /// null.
        /// </summary>
        private List<RenrodorConfigButton> buttons__;
        [ExcludeFromCodeCoverage]
        public List<RenrodorConfigButton> Buttons
        {
            get { return this.buttons__; }
            set { this.buttons__ = value; }
        }
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Throws on a null tooltip target or a null control list, then gives each control whose
        /// Name is known a fixed tooltip; controls with other names get none.
        /// </summary>
        public void SetupControlsToolTips(IRenrodorToolTipInterface toolTip)
        {
            if (toolTip == null)
            {
                throw new ArgumentNullException("IRenrodorToolTipInterface");
            }
            if (dataControls__ == null)
            {
                throw new NullReferenceException("invalid data controls list");
            }
            if (buttonControls__ == null)
            {
                throw new NullReferenceException("invalid button controls list");
            }

            String toolTipString = String.Empty;
            foreach (IRenrodorControlDataInterface control in this.dataControls__)
            {
                // Reset for each control so text from the previous match is not applied to a
                // control whose name matches no case.
                toolTipString = String.Empty;
                switch (control.Name)
                {
                    case "IdTextBox":
                        toolTipString = "The button id";
                        break;
                    case "ButtonTypeComboBox":
                        toolTipString = "The button type";
                        break;
                    case "ExtensionTextBox":
                        toolTipString = "The phone extension assigned to the button";
                        break;
                    case "LineTextBox":
                        toolTipString = "The line/address id";
                        break;
                    case "ConsoleButtonTextBox":
                        toolTipString = "The console button number";
                        break;
                    case "HasLampCheckBox":
                        toolTipString = "The button has a lamp associate with the console button if checked";
                        break;
                    case "ACDCheckBox":
                        toolTipString = "The line appearance is the ACD line if checked";
                        break;
                    case "PrivateCheckBox":
                        toolTipString = "The line appearance is the private line appearance if checked";
                        break;
                    case "BridgeCheckBox":
                        toolTipString = "The line appearance is a bridge (shared) line appearance if checked";
                        break;
                    default:
                        break;
                }
                // Only the named cases produce text, so unmatched controls never get SetToolTip
                // called.
                if (!String.IsNullOrWhiteSpace(toolTipString))
                {
                    toolTip.SetToolTip(control, toolTipString);
                }
            }
            // Same scheme for the OK and Cancel buttons, which live in the separate button control
            // list.
            foreach (IRenrodorControlInterface control in this.buttonControls__)
            {
                toolTipString = String.Empty;
                switch (control.Name)
                {
                    case "buttonOK":
                        toolTipString = "Save the button configuration and close the dialog";
                        break;
                    case "buttonCancel":
                        toolTipString = "Close the dialog without saving the button configuration";
                        break;
                    default:
                        break;
                }
                if (!String.IsNullOrWhiteSpace(toolTipString))
                {
                    toolTip.SetToolTip(control, toolTipString);
                }
            }
        }

        /// <summary>
        /// Builds the dialog's working list from the settings, throwing if the settings or their
        /// button dictionary is null.
        /// </summary>
        public void CreateButtonsList(ISettingsInterface settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("ISettingsInterface");
            }
            if (settings.Buttons == null)
            {
                throw new ArgumentException("Invalid settings buttons");
            }

            // A new list on each call discards any edits merged into an earlier list.
            this.buttons__ = new List<RenrodorConfigButton>();
            foreach (KeyValuePair<int, RenrodorConfigButton> entry in settings.Buttons)
            {
                // Each entry gets a new object with its values copied, so edits made later through
                // this list do not change the objects held in settings.Buttons; the dictionary key
                // is not kept.
                RenrodorConfigButton button = new RenrodorConfigButton { _type = entry.Value._type,
                    _id = entry.Value._id,
                    _address = entry.Value._address,
                    _extension = entry.Value._extension,
                    _b_id = entry.Value._b_id,
                    _lamp = entry.Value._lamp,
                    _label = entry.Value._label,
                    _acdLine = entry.Value._acdLine,
                    _privateLine = entry.Value._privateLine,
                    _bridgeLine = entry.Value._bridgeLine };
                this.buttons__.Add(button);
            }
        }

        /// <summary>
        /// Pushes a button's values into the controls: id and type are shown read-only, and the
        /// line-appearance type decides which check boxes are editable.
        /// </summary>
        public void SetDataControlsValue(ButtonProperties btnProperties)
        {
            if (btnProperties == null)
            {
                throw new ArgumentNullException("ButtonProperties");
            }
            if (dataControls__ == null)
            {
                throw new NullReferenceException("invalid data controls list");
            }

            foreach (IRenrodorControlDataInterface control in this.dataControls__)
            {
                switch (control.Name)
                {
                    case "IdTextBox":                        
                        control.SetText(btnProperties.Id);
                        control.EnableControl(false);
                        break;
                    case "ButtonTypeComboBox":
                        // Shows the enum member name, e.g. "line_appearance", which
                        // GetDataControlsValue later reads back as the type string.
                        control.SetText(btnProperties.ButtonType.ToString());
                        control.EnableControl(false);
                        break;
                    case "ExtensionTextBox":
                        control.SetText(btnProperties.Extension);
                        break;
                    case "LineTextBox":
                        control.SetText(btnProperties.Line);
                        break;
                    case "ConsoleButtonTextBox":
                        control.SetText(btnProperties.ConsoleButtonId);
                        break;
                    case "HasLampCheckBox":
                        // A line appearance always has a lamp, so the box is forced checked and
                        // locked; other types show their own flag and may change it.
                        if (btnProperties.ButtonType == ButtonProperties.ButtonTypes.line_appearance)
                        {
                            control.SetCheckState(CheckState.Checked);
                            control.EnableControl(false);
                        }
                        else
                        {
                            if (btnProperties.HasLamp)
                            {
                                control.SetCheckState(CheckState.Checked);
                            }
                            else
                            {
                                control.SetCheckState(CheckState.Unchecked);
                            }
                            control.EnableControl(true);
                        }
                        break;
                    case "ACDCheckBox":
                        // ACD, private and bridge flags only apply to line appearances; for other
                        // types they are cleared and disabled so they read back as false.
                        if (btnProperties.ButtonType == ButtonProperties.ButtonTypes.line_appearance)
                        {
                            if (btnProperties.ACDLine)
                            {
                                control.SetCheckState(CheckState.Checked);
                            }
                            else
                            {
                                control.SetCheckState(CheckState.Unchecked);
                            }
                            control.EnableControl(true);
                        }
                        else
                        {
                            control.SetCheckState(CheckState.Unchecked);
                            control.EnableControl(false);
                        }
                        break;
                    case "PrivateCheckBox":
                        if (btnProperties.ButtonType == ButtonProperties.ButtonTypes.line_appearance)
                        {
                            if (btnProperties.PrivateLine)
                            {
                                control.SetCheckState(CheckState.Checked);
                            }
                            else
                            {
                                control.SetCheckState(CheckState.Unchecked);
                            }
                            control.EnableControl(true);
                        }
                        else
                        {
                            control.SetCheckState(CheckState.Unchecked);
                            control.EnableControl(false);
                        }
                        break;
                    case "BridgeCheckBox":
                        if (btnProperties.ButtonType == ButtonProperties.ButtonTypes.line_appearance)
                        {
                            if (btnProperties.BridgeLine)
                            {
                                control.SetCheckState(CheckState.Checked);
                            }
                            else
                            {
                                control.SetCheckState(CheckState.Unchecked);
                            }
                            control.EnableControl(true);
                        }
                        else
                        {
                            control.SetCheckState(CheckState.Unchecked);
                            control.EnableControl(false);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the controls into a button, validates it and merges it into the working list; on
        /// success it fills btnProperties and sets DialogResult.OK, on failure it shows a status
        /// message, sets DialogResult.None and returns false. The passed object is changed in
        /// place, not replaced.
        /// </summary>
        public bool GetDataControlsValue(IButtonSettingsDialogInterface dialogInterface, ref ButtonProperties btnProperties)
        {
            if (dialogInterface == null)
            {
                throw new ArgumentNullException("IButtonSettingsDialogInterface");
            }
            if (btnProperties == null)
            {
                throw new ArgumentNullException("ButtonProperties");
            }
            if (dataControls__ == null)
            {
                throw new NullReferenceException("invalid data controls list");
            }
            if (buttons__ == null)
            {
                throw new NullReferenceException("invalid configured buttons list");
            }

            // Clears any message left by an earlier failed attempt.
            dialogInterface.SetStatusBarText(String.Empty);
            // Defaults apply when a control is missing: the type is line_appearance and text
            // fields are empty, so validation reports EMPTY rather than meeting a null; _label is
            // never set here.
            RenrodorConfigButton btn = new RenrodorConfigButton { _id = string.Empty,
                _type = "line_appearance",
                _address = string.Empty,
                _b_id = string.Empty,
                _extension = string.Empty,
                _lamp = string.Empty,
                _acdLine = false,
                _privateLine = false,
                _bridgeLine = false };
            // Text controls are copied straight into the string fields; check boxes are read
            // separately below by their CheckState.
            foreach (IRenrodorControlDataInterface control in this.dataControls__)
            {
                switch (control.Name)
                {
                    case "IdTextBox":
                        btn._id = control.Text;
                        break;
                    case "ButtonTypeComboBox":
                        btn._type = control.Text;
                        break;
                    case "ExtensionTextBox":
                        btn._extension = control.Text;
                        break;
                    case "LineTextBox":
                        btn._address = control.Text;
                        break;
                    case "ConsoleButtonTextBox":
                        btn._b_id = control.Text;
                        break;
                }
            }
            // Find returns the first control with this name or null, so a missing check box leaves
            // the matching default in place.
            var hasLampData = this.dataControls__.Find((x) =>
            {
                return x.Name == "HasLampCheckBox";
            });
            if (hasLampData != null && hasLampData.CheckState == CheckState.Checked)
            {
                // The lamp value is the console button id, e.g. "12" gives _lamp "12"; left
                // unchecked, _lamp stays empty, and HasLamp later comes out false.
                btn._lamp = btn._b_id;
            }
            var acdData = this.dataControls__.Find((x) =>
            {
                return x.Name == "ACDCheckBox";
            });
            if (acdData != null && acdData.CheckState == CheckState.Checked)
            {
                btn._acdLine = true;
            }
            var privateData = this.dataControls__.Find((x) =>
            {
                return x.Name == "PrivateCheckBox";
            });
            if (privateData != null && privateData.CheckState == CheckState.Checked)
            {
                btn._privateLine = true;
            }
            var bridgeData = this.dataControls__.Find((x) =>
            {
                return x.Name == "BridgeCheckBox";
            });
            if (bridgeData != null && bridgeData.CheckState == CheckState.Checked)
            {
                btn._bridgeLine = true;
            }

            // Validation reports only the first problem it finds, so the status bar shows one
            // message per attempt.
            switch (btn.validate())
            {
                case RenrodorConfigButton.button_validation.EMPTY:
                    dialogInterface.SetStatusBarText("A required button attribute field is empty");
                    dialogInterface.SetDialogResult(DialogResult.None);
                    return false;
                case RenrodorConfigButton.button_validation.INVALID:
                    dialogInterface.SetStatusBarText("A button attribute value is not valid");
                    dialogInterface.SetDialogResult(DialogResult.None);
                    return false;
                // SUCCESS and any unexpected result share this branch.
                case RenrodorConfigButton.button_validation.SUCCESS:
                default:
                    //check for existing button id
                    var renrodorButtonResult = this.buttons__.Find((x) =>
                    {
                        return x._id == btn._id;
                    });
                    //if this button id doesn't exist create one
                    if (renrodorButtonResult == null)
                    {
                        // A new id is appended to the working list before the duplicate-flag
                        // checks below run.
                        this.buttons__.Add(btn);
                    }
                    else
                    {
                        // An existing entry is updated field by field, which keeps its _id and
                        // _label.
                        renrodorButtonResult._type = btn._type;
                        renrodorButtonResult._extension = btn._extension;
                        renrodorButtonResult._address = btn._address;
                        renrodorButtonResult._b_id = btn._b_id;
                        renrodorButtonResult._lamp = btn._lamp;
                        renrodorButtonResult._acdLine = btn._acdLine;
                        renrodorButtonResult._privateLine = btn._privateLine;
                        renrodorButtonResult._bridgeLine = btn._bridgeLine;
                    }
                    // Counts run over the whole list, which already includes the edited button;
                    // e.g. if another line appearance is already ACD and this one is checked ACD,
                    // the count is 2 and the save is refused.
                    if (btn._type == "line_appearance")
                    {
                        if (this.buttons__.FindAll((x) =>
                        {
                            return x._type == "line_appearance" && x._acdLine;
                        }).Count > 1)
                        {
                            dialogInterface.SetStatusBarText("You have more than one ACD line configured");
                            dialogInterface.SetDialogResult(DialogResult.None);
                            return false;
                        }
                        if (this.buttons__.FindAll((x) =>
                        {
                            return x._type == "line_appearance" && x._privateLine;
                        }).Count > 1)
                        {
                            dialogInterface.SetStatusBarText("You have more than one private line configured");
                            dialogInterface.SetDialogResult(DialogResult.None);
                            return false;
                        }
                    }
                    ButtonProperties.ButtonTypes button_type;
                    // The return value is not checked because validate has already accepted this
                    // string as a ButtonTypes value.
                    Enum.TryParse(btn._type, out button_type);
                    btnProperties.Id = btn._id;
                    btnProperties.ButtonType = button_type;
                    btnProperties.Extension = btn._extension;
                    btnProperties.Line = btn._address;
                    btnProperties.ConsoleButtonId = btn._b_id;
                    // A non-blank lamp value means the button has a lamp, mirroring how the lamp
                    // value was set above.
                    btnProperties.HasLamp = !string.IsNullOrWhiteSpace(btn._lamp);
                    btnProperties.ACDLine = btn._acdLine;
                    btnProperties.PrivateLine = btn._privateLine;
                    btnProperties.BridgeLine = btn._bridgeLine;
                    dialogInterface.SetDialogResult(DialogResult.OK);
                    return true;
            }
        }
    }
}
