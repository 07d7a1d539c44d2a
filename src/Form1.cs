/*
 * Edits the local CTI client configuration through a tabbed settings window. At construction the
 * form gives its data controls, its 120 numbered button controls and its four command buttons to a
 * Form1ApplicationLogic instance. It then builds a Settings object over the client configuration
 * file, loads the general settings and the button configuration into the controls, and wires
 * tooltips, an Edit/Clear context menu and a click handler for the numbered buttons. Clicking a
 * numbered button shows its properties in the list view; Edit, Clear and the context menu change
 * the button configuration through Settings, then reload the buttons and refresh that view. OK
 * saves the form data and exits only when saving succeeds; Cancel exits without saving.
 */
namespace CyvaRen
{
	using System;
	using System.Collections.Generic;
	using System.Configuration;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
    using Interface;
    using System.Windows.Forms;

    /// <summary>
    /// GUI for updating the Renrodor config file on the local machine.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class Form1 : Form
	{
        /// <summary>
        /// The file name of the client configuration file.
        /// </summary>
		///  <value>
		/// The name of the client configuration file.
		/// 
		/// </value>
        public const string ClientConfigurationFileName_ = "RenrodorCTIClient.exe.config";

        /// <summary>
        /// The configuration settings for the user interface.
        /// <value>The settings.</value>
        /// </summary>
        private Settings settings__ = null;

        /// <summary>
        /// The applicationLogic
        /// </summary>
        private Form1ApplicationLogic applicationLogic__ = new Form1ApplicationLogic();

        /// <summary>
        /// The Logger.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Initializes a new instance of the <see cref="Form1"/> class.
		/// </summary>
		public Form1()
		{
			// InitializeComponent must run first because the lists built below hold the control
			// instances it creates, and before it runs those fields are null. ButtonControls is
			// filled in numeric order, with button1 at index 0 through button120 at index 119, so
			// the list order follows the numbers in the field names.
			this.InitializeComponent();


            // put components into a list so that we don't have to reference each control directly in the code
            this.applicationLogic__.FormDataControls = new List<CyvaRen.Interface.IRenrodorControlDataInterface>
            {
               this.serverIPTextBox
               , this.serverPortComboBox
               , this.logPathTextBox
               , this.logNameTextBox
               , this.connectionTypeComboBox
               , this.timeoutUpDown
               , this.mainExtensionTextBox
               , this.integrationComboBox
               , this.phoneConfigurationTextBox
               , this.parkinglotURITextBox
               , this.parkinglotSiteNameTextBox
               , this.parkDateTimeFormatTextBox
               , this.retrieveParkExtensionTextBox
               , this.listenerPortTextBox
               , this.consultRetrieveParkCheckBox
            };

            // put buttons into a list so that we don't have to reference each control directly in the code
            this.applicationLogic__.ButtonControls = new List<CyvaRen.Interface.IRenrodorControlInterface>
            {
                // populate the list of buttons the easy way
                this.button1,
                this.button2,
                this.button3,
                this.button4,
                this.button5,
                this.button6,
                this.button7,
                this.button8,
                this.button9,
                this.button10,
                this.button11,
                this.button12,
                this.button13,
                this.button14,
                this.button15,
                this.button16,
                this.button17,
                this.button18,
                this.button19,
                this.button20,
                this.button21,
                this.button22,
                this.button23,
                this.button24,
                this.button25,
                this.button26,
                this.button27,
                this.button28,
                this.button29,
                this.button30,
                this.button31,
                this.button32,
                this.button33,
                this.button34,
                this.button35,
                this.button36,
                this.button37,
                this.button38,
                this.button39,
                this.button40,
                this.button41,
                this.button42,
                this.button43,
                this.button44,
                this.button45,
                this.button46,
                this.button47,
                this.button48,
                this.button49,
                this.button50,
                this.button51,
                this.button52,
                this.button53,
                this.button54,
                this.button55,
                this.button56,
                this.button57,
                this.button58,
                this.button59,
                this.button60,
                this.button61,
                this.button62,
                this.button63,
                this.button64,
                this.button65,
                this.button66,
                this.button67,
                this.button68,
                this.button69,
                this.button70,
                this.button71,
                this.button72,
                this.button73,
                this.button74,
                this.button75,
                this.button76,
                this.button77,
                this.button78,
                this.button79,
                this.button80,
                this.button81,
                this.button82,
                this.button83,
                this.button84,
                this.button85,
                this.button86,
                this.button87,
                this.button88,
                this.button89,
                this.button90,
                this.button91,
                this.button92,
                this.button93,
                this.button94,
                this.button95,
                this.button96,
                this.button97,
                this.button98,
                this.button99,
                this.button100,
                this.button101,
                this.button102,
                this.button103,
                this.button104,
                this.button105,
                this.button106,
                this.button107,
                this.button108,
                this.button109,
                this.button110,
                this.button111,
                this.button112,
                this.button113,
                this.button114,
                this.button115,
                this.button116,
                this.button117,
                this.button118,
                this.button119,
                this.button120
            };

            // Clear, Edit, OK and Cancel go into a third list, apart from the 120 configurable
            // buttons. Their click handlers are already wired in InitializeComponent.
            this.applicationLogic__.FormButtons = new List<CyvaRen.Interface.IRenrodorControlInterface>
            {
                this.clearButton
                , this.editButton
                , this.okButton
                , this.cancelButton
            };

            string errmsg = string.Empty;
            // If any load step fails, the constructor shows the message and returns early, so the
            // focus, list-view and handler setup below are skipped. The window still opens, but
            // the numbered buttons get no click handler or Edit/Clear menu from
            // setupControlsToolTipsAndHandlers.
            if (!this.setupSettings(out errmsg))
            {
                // The text comes from whichever load step failed, for example the wrapped
                // "Couldn't pre-load button configuration" message.
                this.settingsError(errmsg);
                return;
            }

            // The Buttons tab starts with button1 focused, and the properties view shows button id
            // 1.
            this.button1.Focus();

            this.updateButtonPropertiesListView(1);

            // This runs only after settings__ has loaded, because the handlers it wires read
            // settings__ when a button is clicked or a menu item is chosen.
            this.setupControlsToolTipsAndHandlers();

		}

		/// <summary>
		/// Gives the application logic one tooltip object for both the data controls and the button
		/// controls. It also passes a legacy ContextMenu holding Edit then Clear, plus
		/// configButtonHandler as the click handler for the numbered buttons. Both menu handlers
		/// find the target button through GetContextMenu().SourceControl, so they work only when
		/// this menu is the one opened on a button.
		/// </summary>
		private void setupControlsToolTipsAndHandlers()
		{
            CyvaRen.Interface.IRenrodorToolTipInterface toolTips = new RenrodorToolTip();
            this.applicationLogic__.SetDataControlToolTips(toolTips);

            ContextMenu contextMenu = new ContextMenu();
            contextMenu.MenuItems.Add("Edit", this.editMenu_Click);
            contextMenu.MenuItems.Add("Clear", this.clearMenu_Click);

            this.applicationLogic__.SetupConfigButtonControls(toolTips,contextMenu, this.configButtonHandler);

		}

        /// <summary>
        /// Setups the settings.
        /// </summary>
        /// <param name="errmsg">The errmsg.</param>
        /// <returns></returns>
		private bool setupSettings(out string errmsg)
		{
			errmsg = string.Empty;
			
			try
			{
                // settings__ is assigned here and read by almost every handler below. If this
                // constructor throws, settings__ stays null, and later handlers fail into their
                // own catch blocks.
                this.settings__ = new Settings(Form1.ClientConfigurationFileName_, new RenrodorSystemCommand());
                // Reads the configuration file first. A false result returns with errmsg as set by
                // LoadSettings and skips filling the controls.
                if (!this.settings__.LoadSettings(out errmsg))
                {
                    return (false);
                }

				// Copies the loaded values into the registered data controls and validates them.
				// It must follow LoadSettings because it reads from settings__.
				if (!loadSettings(out errmsg))
				{
					return false;
				}

                //
                // Load buttons
                //
                string sTempErrMsg = string.Empty;
				// Settings reads the button configuration before loadButtons applies it to the
				// button controls. The raw error text is wrapped into a fuller message for the
				// user.
				if (!this.settings__.LoadButtons(out sTempErrMsg))
				{
                    errmsg = string.Format("Couldn't pre-load button configuration (error={0}).", sTempErrMsg);
					return (false);
				}

                // loadButtons shows its own failures in a message box and returns nothing, so
                // setupSettings still returns true when only this step fails.
                this.loadButtons();

				return (true);
			}
			catch (Exception ex)
			{
                // Any exception above, including one from the Settings constructor, becomes
                // "TypeName = message". It is logged and returned through errmsg for the
                // constructor to display.
                errmsg = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("setupSettings: {0}", errmsg));
			}
			
			// Reached only after an exception, because every normal path returns inside the try.
			return (false);
		}

        /// <summary>
        /// Loads the settings into the form controls.
        /// </summary>
        private bool loadSettings(out string errmsg)
		{
            errmsg = string.Empty;

            try
            {

                //
                // Setup UI Controls with info from the settings file
                //
                RenrodorSystemNotfication notifier = new RenrodorSystemNotfication();
                // Validation runs on the values just loaded. An exception in either call is caught
                // below and turned into a false result with errmsg set.
                this.applicationLogic__.LoadFormDataSettings(this.settings__, notifier);
                this.applicationLogic__.ValidateFormDataSettings(notifier);
                return (true);

            }
            catch (Exception ex)
            {
                errmsg = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("loadSettings: {0}", errmsg));
            }

            return false;
		}

		/// <summary>
		/// Loads the buttons.
		/// </summary>
		private void loadButtons()
		{
			try
			{
                // Applies the button configuration held by settings__ to the button controls.
                // setupSettings, the phone-configuration browse handler and both clear handlers
                // call settings__.LoadButtons just before this, so the controls match the file
                // just read.
                this.applicationLogic__.LoadConfigButtons(this.settings__);
			}
			catch (Exception ex)
			{
                // Failures are shown at once instead of returned, so callers cannot tell whether
                // the buttons were applied.
                string sErrMsg = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("loadButtons: {0}", sErrMsg));
                this.settingsError(sErrMsg);
			}
		}

		/// <summary>
		/// Handle the clicking of the phone configuration file button.
		/// </summary>
		/// <param name="sender">The object.</param>
		/// <param name="e">The system arguments.</param>
		private void phoneConfigurationBrowseButton_Click(object sender, EventArgs e)
		{
			string errmsg = string.Empty;
			try
			{
                OpenFileDialog openFileDialog1 = new OpenFileDialog
                {
                    Title = "Please select your phone configuration file..",
                    InitialDirectory = @"C:\",
                    Filter = "Configuration Files(*.Config)|*.Config",
                };
 

                // Cancelling the dialog leaves the text box and the button configuration
                // unchanged.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string strFileName = openFileDialog1.FileName;
                    // The text box is updated before the file is loaded, so it keeps the new path
                    // even if loading the buttons from it fails below.
                    this.phoneConfigurationTextBox.Text = strFileName;

                    // Points Settings at the chosen file, then re-reads the buttons and applies
                    // them, so the button pages show that file's configuration.
                    this.settings__.UpdateButtonConfigFile(strFileName);

                    if (!this.settings__.LoadButtons(out errmsg))
                    {
                        this.settingsError(string.Format("Couldn't load button configuration (error={0}).", errmsg));
                    }
                    else
                    {
						this.loadButtons();
                    }

                }
			}
			catch (Exception ex)
			{
                errmsg = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("phoneConfigurationBrowseButton_Click: {0}", errmsg));
                this.settingsError(errmsg);
			}
		}

		/// <summary>
		/// Handle a click of the log path configuration button.
		/// </summary>
		/// <param name="sender">The object.</param>
		/// <param name="e">The systeam arguments.</param>
		private void logPathBrowseButton_Click(object sender, EventArgs e)
		{
			try
			{
				FolderBrowserDialog dlg = new FolderBrowserDialog();

                if (dlg.ShowDialog() == DialogResult.OK)
				{
					// Only the text box changes here; this handler writes no setting itself.
					this.logPathTextBox.Text = dlg.SelectedPath;
				}
			}
			catch (Exception ex)
			{
                string errmsg = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("logPathBrowseButton_Click: {0}", errmsg));
                this.settingsError(errmsg);
			}

		}


        /// <summary>
        /// Save the configuration data on the form back to the appropriate configuration files.
        /// </summary>
        /// <returns>True if the save was successful</returns>
        private bool saveSettings()
		{
			try
			{
                RenrodorSystemNotfication notifier = new RenrodorSystemNotfication();

                // Returns the logic's result directly. An exception is shown to the user and
                // counts as a failed save.
                return this.applicationLogic__.SaveFormDataSettings(this.settings__, notifier);

			}
			catch (Exception ex)
			{
                string errmsg = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("saveSettings: {0}", errmsg));
                this.settingsError(errmsg);
			}
			return (false);
		}

		/// <summary>
		/// Handle a click of the OK button
		/// </summary>
		/// <param name="sender">The object.</param>
		/// <param name="e">The system arguments.</param>
		private void okButton_Click(object sender, EventArgs e)
		{
			// The application exits only on a successful save. On failure the window stays open so
			// the values can be corrected.
			if (this.saveSettings())
			{
                System.Windows.Forms.Application.Exit();
			}
		}

		/// <summary>
		/// Handle a click of the cancel button
		/// </summary>
		/// <param name="sender">The object.</param>
		/// <param name="e">The systeam arguments.</param>
		private void cancelButton_Click(object sender, EventArgs e)
		{
            // Exits without saving the form data. Button edits and clears were already passed to
            // Settings when they were made.
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Sets up the button list view after making any changes.
        /// </summary>
        /// <param name="btnId">The BTN identifier.</param>
        private void updateButtonPropertiesListView(int btnId)
        {
            try
            {
                // Fills the properties list view for the given id. editButton_Click and
                // clearButton_Click read the current button back from the value column of the
                // first row, which the designer labels ID.
                this.applicationLogic__.SetupButtonListView(this.ButtonPropertiesListView, btnId, this.settings__);
            }
            catch (Exception ex)
            {
                string sErrMsg = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("updateButtonPropertiesListView: {0}", sErrMsg));
                this.settingsError(sErrMsg);
            }

        }

        /// <summary>
        /// Runs the button properties modal dialog.
        /// </summary>
        /// <param name="btnId">The BTN identifier.</param>
        /// <seealso cref="Form1.saveButtonSettings"/>
        private void editButtonSettings(int btnId)
        {

			try
			{
                log.Debug(string.Format("editButtonSettings(buttonId={0})", btnId.ToString()));

				// The dialog opens filled with this button's current properties.
				ButtonProperties props = this.applicationLogic__.GetButtonProperties(this.settings__, btnId);


                //
                // Form with those properties
                //
                if ( ButtonPropertiesDialog.DoModal("Button Properties"
                    , this.integrationComboBox.Text
                    , props
                    , this.settings__) == DialogResult.OK)
                {
                    // On OK, the edited values are read from the dialog's static
                    // GetButtonProperties and replace the props passed in.
                    props = ButtonPropertiesDialog.GetButtonProperties;

                    string lampId = string.Empty;
					// A lamp id is set only for buttons with a lamp, and it is then the console
					// button id; otherwise an empty string is passed. For example, a lamp button
					// with console id 12 saves lamp "12".
					if (props.HasLamp)
					{
						lampId = props.ConsoleButtonId;
					}

                    // Arguments are positional: BridgeLine fills the isShared parameter, and
                    // ButtonType is passed as its string form.
                    this.saveButtonSettings(props.ButtonType.ToString()
						, props.Id
                        , props.Extension
						, props.ConsoleButtonId
                        , props.Line
                        , lampId
                        , props.BridgeLine
						, props.ACDLine
                        , props.PrivateLine);

					// Refreshes the view for the same id so it shows the values just saved.
					this.updateButtonPropertiesListView(btnId);

                }
			}
			catch (Exception ex)
			{

                string sErrMsg = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("editButtonSettings: {0}", sErrMsg));
                this.settingsError(sErrMsg);
			}

        }

        /// <summary>
        /// Saves button settings to the configuration files.
        /// </summary>
        /// <seealso cref="Form1.editButtonSettings"/>
        private void saveButtonSettings(string buttonType, string id, string extension, string consoleButtonId, string lineId, string lampId, bool isShared, bool acdLine, bool privateLine)
        {

			try
			{
                // The string array binds as the params object[] of string.Format, giving nine
                // arguments for the nine placeholders {0} to {8}.
                log.Debug(string.Format("saveButtonSettings(buttonType='{0}', id='{1}', extension='{2}', buttonId='{3}', address='{4}', lamp='{5}', shared={6}, acd={7}, private={8})"
                    , new string[] { buttonType, id, extension, consoleButtonId, lineId, lampId, isShared.ToString(), acdLine.ToString(), privateLine.ToString() }));

                // The constructor gets an empty string in its second position, and its order
                // differs from this method's parameters: lampId comes before lineId, and
                // buttonType follows consoleButtonId.
                RenrodorConfigButton button = new RenrodorConfigButton(id, string.Empty, consoleButtonId, buttonType, lampId, lineId, extension, isShared, acdLine, privateLine);


				//
				// Save the button back to file
				//
				if (this.applicationLogic__.SaveButtonSettings(button, this.settings__, new RenrodorSystemNotfication()))
                {
                    // Only a successful save refreshes the button controls; a false result leaves
                    // them as they were.
                    this.loadButtons();
                }
			}
			catch (Exception ex)
			{

                string sErrMsg = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("saveButtonSettings: {0}", sErrMsg));
                this.settingsError(sErrMsg);
			}
		}

        /// <summary>
        /// Handle a click of the edit button
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The system arguments.</param>
        private void editButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the id from the value column of the list view's first row. A blank value
                // is reported as an invalid id, and a non-numeric value makes Convert.ToInt32
                // throw, which the catch reports.
                string sBtnId = this.ButtonPropertiesListView.Items[0].SubItems[1].Text;
                if (!string.IsNullOrWhiteSpace(sBtnId))
                {
                    int btnId = Convert.ToInt32(sBtnId);
                    log.Debug(string.Format("editButton_Click: button id = {0}", btnId.ToString()));
                    this.editButtonSettings(btnId);
                }
                else
                {
                    this.settingsError("invalid button id");
                }
            }
            catch (Exception ex)
            {
                string sErrMsg = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("editButton_Click: {0}", sErrMsg));
                this.settingsError(sErrMsg);
            }
        }

        /// <summary>
        /// Handle a click of one of the page buttons.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The system arguments.</param>
        private void configButtonHandler(object sender, EventArgs e)
        {
            try
            {
                // A sender that is not a Button is turned into an InvalidCastException, which the
                // catch below reports.
                Button btn = sender as Button;
                if (btn == null)
                {
                    throw new InvalidCastException("Unable to cast sender to System.Windows.Forms.Button");
                }

                // The Tag is read as the numeric button id; for example, Tag 37 shows button 37's
                // properties. A blank Tag is reported as invalid, a null Tag throws on ToString,
                // and a non-numeric Tag fails in Convert.ToInt32; both exceptions land in the
                // catch.
                if (!string.IsNullOrWhiteSpace(btn.Tag.ToString()))
                {
                    int btnId = Convert.ToInt32(btn.Tag);
                    log.Debug(string.Format("configButtonHandler: button id = {0}", btnId.ToString()));
                    this.updateButtonPropertiesListView(btnId);
                }
                else
                {
                    this.settingsError("invalid button tag");
                }
            }
            catch (Exception ex)
            {
                string sErrMsg = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("configButtonHandler: {0}", sErrMsg));
                this.settingsError(sErrMsg);
            }
        }

        /// <summary>
        /// Handle a click on the Edit menu item.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The system arguments.</param>
        private void editMenu_Click(object sender, EventArgs e)
        {
            try
            {
                MenuItem menu = sender as MenuItem;
                if (menu != null)
                {
                    // SourceControl is the control the context menu was opened on, which
                    // identifies the button whose item was chosen.
                    Button btn = menu.GetContextMenu().SourceControl as Button;
                    if (btn == null)
                    {
                        throw new InvalidCastException("Unable to cast menu source control to System.Windows.Forms.Button");
                    }

                    // Focusing the button makes it the visible current one before its properties
                    // are shown.
                    btn.Focus();

                    int btnId = Convert.ToInt32(btn.Tag);
                    log.Debug(string.Format("editMenu_Click: button id = {0}", btnId.ToString()));
                    // The view switches to this button before the dialog opens, so it shows this
                    // button even if the dialog is cancelled.
                    this.updateButtonPropertiesListView(btnId);
                    this.editButtonSettings(btnId);
                }
            }
            catch (Exception ex)
            {
                string sErrMsg = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("editMenu_Click: {0}", sErrMsg));
                this.settingsError(sErrMsg);
            }

        }
        /// <summary>
        /// Handle a click on the clear menu item.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The system arguments.</param>
        private void clearMenu_Click(object sender, EventArgs e)
        {
            string errmsg = string.Empty;
            try
            {
                MenuItem menu = sender as MenuItem;
                if (menu != null)
                {
                    // A menu event from anything other than a MenuItem does nothing.
                    Control ctrl = menu.GetContextMenu().SourceControl; 

                    Button btn = ctrl as Button;
                    if (btn == null)
                    {
                        throw new InvalidCastException("Unable to cast menu source control to System.Windows.Forms.Button");
                    }

                    // The button's displayed text is used as the extension to delete, so a button
                    // with no text is silently ignored. DeleteButton here takes the extension,
                    // while clearButton_Click deletes by id.
                    string extension = ctrl.Text;
                    if (!string.IsNullOrWhiteSpace(extension))
                    {
                        btn.Focus();

                        int btnId = Convert.ToInt32(btn.Tag);
                        log.Debug(string.Format("clearMenu_Click: button id = {0}", btnId.ToString()));

                        //
                        // Clear the extension
                        //
                        if (this.settings__.DeleteButton(extension, out errmsg))
                        {
                            //
                            // Reload configuration and update the view
                            //
                            if (!this.settings__.LoadButtons(out errmsg))
                            {
                                this.settingsError(string.Format("Couldn't load button configuration (error={0}).", errmsg));
                            }
                            else
                            {
								this.loadButtons();
                            }
							// The view is refreshed for the same id whether or not the reload
							// succeeded.
							this.updateButtonPropertiesListView(btnId);
						}
                        else
                        {
                            // A specific error from DeleteButton is preferred. Otherwise a
                            // fallback message names the extension that could not be cleared.
                            if (!string.IsNullOrWhiteSpace(errmsg))
                            {
                                this.settingsError(errmsg);
                            }
							else
							{
								this.settingsError(string.Format("Unable to clear button extension '{0}' configuration.",extension));
							}
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                errmsg = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("clearMenu_Click: {0}", errmsg));
                this.settingsError(errmsg);
            }

        }

        /// <summary>
        /// Handle a click of the clear button.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The system arguments.</param>
        private void clearButton_Click(object sender, EventArgs e)
        {
            string errmsg = string.Empty;
            try
            {
                // Uses the same first-row id lookup as editButton_Click. A blank id does nothing
                // here, and a non-numeric one throws into the catch.
                string sBtnId = this.ButtonPropertiesListView.Items[0].SubItems[1].Text;
                if (!string.IsNullOrWhiteSpace(sBtnId))
                {
                    int btnId = Convert.ToInt32(sBtnId);
                    log.Debug(string.Format("clearButton_Click: button id = {0}", btnId.ToString()));

                    // Deletes by numeric id instead of by extension, then reloads and refreshes
                    // the same way clearMenu_Click does.
                    if (this.settings__.DeleteButton(btnId, out errmsg))
                    {
                        if (!this.settings__.LoadButtons(out errmsg))
                        {
                            this.settingsError(string.Format("Couldn't load button configuration (error={0}).", errmsg));
                        }
                        else
                        {
                            this.loadButtons();
                        }
                        this.updateButtonPropertiesListView(btnId);
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(errmsg))
                        {
                            this.settingsError(errmsg);
                        }
						else
						{
							this.settingsError(string.Format("Unable to clear button id {0} configuration.",btnId.ToString()));
						}
					}
                }
            }
            catch (Exception ex)
            {
                errmsg = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("clearButton_Click: {0}", errmsg));
                this.settingsError(errmsg);
            }
        }

        /// <summary>
        /// Try to get a meaningful error message for the user.
        /// </summary>
        /// <param name="errorMessage">Actual error encountered.</param>
        private void settingsError(string errorMessage)
        {

            // Shows the message unchanged in a modal error box; the form's handlers send their
            // user-visible errors through here.
            MessageBox.Show(errorMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Handle a click of the test connection button.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The system arguments.</param>
        private void testConnection_Click(object sender, EventArgs e)
        {
            try
            {
                // The server address is required. Each validation failure here is thrown as an
                // exception and reported by the catch.
                if (string.IsNullOrWhiteSpace(this.serverIPTextBox.Text))
                {
                    throw new ArgumentException("Invalid Server IP Address");
                }

                string port = string.Empty;
                string connectionType = string.Empty;

				// Text is used first, and SelectedItem only when Text is blank. If nothing is
				// selected, SelectedItem is null and ToString throws, which the catch reports.
				if (string.IsNullOrWhiteSpace(this.connectionTypeComboBox.Text))
                {
                    connectionType = this.connectionTypeComboBox.SelectedItem.ToString();
                }
                else
                {
                    connectionType = this.connectionTypeComboBox.Text;
                }

                // Uses the same Text-then-SelectedItem rule for the port, whose list offers 5671
                // and 5672.
                if (string.IsNullOrWhiteSpace(this.serverPortComboBox.Text))
                {
                    port = this.serverPortComboBox.SelectedItem.ToString();
                }
                else
                {
                    port = this.serverPortComboBox.Text;
                }

                if (string.IsNullOrWhiteSpace(connectionType))
                {
                    throw new ArgumentNullException("Invalid Connection Type");
                }

                if (string.IsNullOrWhiteSpace(port))
                {
                    throw new ArgumentException("Invalid Port");
                }

                // The dialog receives the strings as shown in the controls, for example
                // ("RabbitMQ", "localhost", "5672").
                TestConnectionDialog.DoModal(connectionType, this.serverIPTextBox.Text, port);
            }
            catch (Exception ex)
            {
                string sErrMsg = string.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("testConnection_Click: {0}", sErrMsg));
                this.settingsError(sErrMsg);
            }
		}

		/// <summary>
		/// Handle form closing
		/// </summary>
		/// <param name="e">The e.</param>
        /// <remarks></remarks>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// Only defers to the base class; closing the window saves nothing.
			base.OnFormClosing(e);
		}

        /// <summary>
        /// Handles the Load event of the Form1 control.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The system arguements.</param>
        private void Form1_Load(object sender, EventArgs e)
        {

        }

    }
}
