/*
 * Shows a modal Windows Forms dialog for testing a connection to a given server and port. The user
 * can ping the host, open and close the connection, and start a session. DoModal builds the form,
 * and setup records the server and port, sets the title, asks the dialog logic object to create a
 * connection of the named type, and registers three connection callbacks; the dialog is shown only
 * if setup succeeded. Every button click, callback and the form closing are passed to that logic
 * object along with the relevant status controls. Each handler catches exceptions, logs the type
 * and message, and reports them in the status strip or in a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

using CyvaRen.Interface;

using Renrodor.Connection;

namespace CyvaRen
{
    /// <summary>
    /// ExcludeFromCodeCoverage keeps this whole form out of code coverage measurement.
    /// </summary>
    [ExcludeFromCodeCoverage]
    //----------------------------------------------------------------------------
    //
    // Description: Define the CSTA connection dialog object.
    //
    //-----------------------------------------------------------------------------
    public class TestConnectionDialog : Form, IConnectionDialogInterface
    {
        /// <summary>
        /// Logger named after the declaring type, found by reflection when the type is initialised;
        /// each catch block writes to it with its method name as a prefix.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Static reference set by each DoModal call; only DoModal reads or writes it in this
        /// class.
        /// </summary>
        static TestConnectionDialog dlg__ = null;

        /// <summary>
        /// Created together with the form and holds all connection, ping and session work; the
        /// constructor gives it the controls and setup gives it the connection.
        /// </summary>
        private TestConnectionDialogApplicationLogic dialogLogic__ = new TestConnectionDialogApplicationLogic();

        /// <summary>
        /// Server and port are kept exactly as passed to setup and stay null until setup runs;
        /// ping, the title and the failure message use them.
        /// </summary>
        private string serverName__ = null;
        private string port__ = null;

        #region TestConnectionDialog - Constructor

        //-----------------------------------------------------------------------------
        //
        // Description: Default constructor.
        //
        // Parameters:
        // None
        // Returns:
        // None
        //
        //-----------------------------------------------------------------------------
        public TestConnectionDialog()
        {
            // Must run before the list below is built, because it creates the controls; until then
            // the control fields are null and the list would hold nulls.
            InitializeComponent();

            // Hands the logic object the four buttons and three status boxes so it can enable,
            // disable and update them as the connection and session state changes.
            dialogLogic__.Controls = new List<IRenrodorControlInterface> {
                buttonPing,
                buttonOpenConnection,
                buttonStartSession,
                buttonCloseConnection,
                pingStatusTextBox,
                connectionStatusTextBox,
                sessionStatusTextBox
            };
        }

        #endregion TestConnectionDialog - Constructor


        #region TestConnectionDialog - Public Methods

        //-----------------------------------------------------------------------------
        //
        // Description: This method pops up the modal Test Connection.
        //
        // Parameters:
        // string [Input] stringconnectionType - the configured connection type to open.
        // string [Input] string server - server name or ipaddress
        // string [Input] string port - connection port
        // Returns:
        // None
        //
        //-----------------------------------------------------------------------------
        public static void DoModal(string connectionType, string server, string port)
        {
            // The try covers construction, setup, showing and disposal; an exception from any of
            // these is logged and shown in a message box.
            try
            {
                // A new form is built on every call, so no state from an earlier test carries
                // over.
                dlg__ = new TestConnectionDialog();
                // setup must run before ShowDialog. ShowDialog blocks until the dialog closes, and
                // by then the connection and callbacks are needed, so the dialog opens only when
                // setup succeeded.
                if (dlg__.setup(connectionType, server, port))
                {
                    // While this blocks, the buttons and the connection callbacks drive the form;
                    // closing it runs TestConnectionDialog_FormClosing, which closes the
                    // connection.
                    dlg__.ShowDialog();
                }
                // A form shown modally is not disposed when it closes.
                dlg__.Dispose();

            }
            catch (Exception e)
            {
                // Error text takes the form "exception type = message", for example
                // "System.InvalidOperationException = Operation is not valid".
                String errorMsg = String.Format("{0} = {1}", e.GetType().ToString(), e.Message);
                log.Error(string.Format("DoModal: {0}", errorMsg));

                // DoModal is static and the form may never have been shown, so a message box is
                // used instead of the status strip.
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        //-----------------------------------------------------------------------------
        //
        // Description: Setup the Test Connection dialog page.
        //
        // Parameters:
        // string [Input] connectionType - the configured connection type to open.
        // string [Input] server - server name or ipaddress
        // string [Input] port - connection port
        // Returns:
        // bool - true when the connection is set up, false after its error was shown
        //
        //-----------------------------------------------------------------------------
        private bool setup(string connectionType, string server, string port)
        {
            // Any exception from creating or configuring the connection is caught here, so DoModal
            // only sees a false result and skips showing the dialog.
            try
            {
                serverName__ = server;
                port__ = port;
                // With server "host1", port "5000" and type "T", the title becomes "Test
                // Connection to host1:5000 using T", replacing the designer title "Test
                // Connection".
                Text = string.Format("Test Connection to {0}:{1} using {2}", server, port, connectionType);

                // The connection type string selects which connection the logic object creates
                // before it is configured below.
                dialogLogic__.CreateConnection(connectionType);

                // Passes this form through its IConnectionDialogInterface role, along with three
                // handlers the connection uses to report connect success, connect failure and
                // disconnect.
                dialogLogic__.SetupConnectionConfiguration(this,
                                                           serverName__,
                                                           port__,
                                                           OnConnectSuccessEvent,
                                                           OnConnectFailedEvent,
                                                           OnDisconnectEvent);
                // Reached only when both calls above returned without throwing.
                return true;
            }
            catch (Exception e)
            {
                String errorMsg = String.Format("{0} = {1}", e.GetType().ToString(), e.Message);
                log.Error(string.Format("setup: {0}", errorMsg));

                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached only after the catch has logged the error and shown it.
            return false;
        }


        //-----------------------------------------------------------------------------
        //
        // Description: Set the dialog controls for the session state.
        //
        // Parameters:
        // string [Input] status - the response status.
        // string [Input] responseFor - the session response for.
        // Returns:
        // None
        //
        //-----------------------------------------------------------------------------
        public void OnSessionState(string status, string responseFor)
        {
            // Public entry for session responses; errors go to the status strip because the dialog
            // is already open.
            try
            {
                // The logic object decides from status and responseFor how the session controls
                // should look.
                dialogLogic__.SetControlsForSessionState(status, responseFor);
            }
            catch (Exception e)
            {
                String errorMsg = String.Format("{0} = {1}", e.GetType().ToString(), e.Message);
                log.Error(string.Format("OnSessionState: {0}", errorMsg));

                SetStatusBarText(errorMsg);
            }
        }

        #endregion TestConnectionDialog - Public Methods


        #region TestConnectionDialog - Private Methods

        //-----------------------------------------------------------------------------
        //
        // Description: Set the dialog controls for the connection state.
        //
        // Parameters:
        // string [Input] status - the connection status.
        // bool [Input] connectedFlag - the connection state flag.
        // string [Input] statusBarText - the text shown in the status bar, empty string to clear text.
        // Returns:
        // None
        //
        //-----------------------------------------------------------------------------
        private void setupControlOnConnectionState(string status, bool connectedFlag, string statusBarText)
        {
            try
            {
                // All three connection callbacks funnel through here, so the control updates for
                // every connection state live in one call on the logic object.
                dialogLogic__.SetControlsForConnectionState(status, connectedFlag, statusBarText);
            }
            catch (Exception e)
            {
                String errorMsg = String.Format("{0} = {1}", e.GetType().ToString(), e.Message);
                log.Error(string.Format("setupControlOnConnectionState: {0}", errorMsg));

                SetStatusBarText(errorMsg);
            }
        }


        //-----------------------------------------------------------------------------
        //
        // Description: This method is called on a successful connection and event thrown.
        //
        // Parameters:
        // object [Input] source - not used
        // EventArgs [Input] e - not used
        // Returns:
        // None
        //
        //-----------------------------------------------------------------------------
        private void OnConnectSuccessEvent(object source, EventArgs e)
        {
            try
            {
                // A successful connect passes an empty status text, which clears any earlier
                // failure message from the status strip.
                setupControlOnConnectionState("Connected", true, string.Empty);
            }
            catch (Exception ex)
            {
                String errorMsg = String.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("OnConnectSuccessEvent: {0}", errorMsg));

                SetStatusBarText(errorMsg);
            }
        }


        //-----------------------------------------------------------------------------
        //
        // Description: This method is called on a connection FAILURE and event thrown.
        //
        // Parameters:
        // object [Input] source - not used
        // EventArgs [Input] e - not used
        // Returns:
        // None
        //
        //-----------------------------------------------------------------------------
        private void OnConnectFailedEvent(object source, EventArgs e)
        {
            try
            {
                // With server "host1" and port "5000" the status strip reads "Unable to establish
                // a connection to host1:5000".
                string statusText = string.Format("Unable to establish a connection to {0}:{1}", serverName__, port__);
                // A failed connect is reported as not connected, with the failure text shown in
                // the status strip.
                setupControlOnConnectionState("Failed", false, statusText);
            }
            catch (Exception ex)
            {
                String errorMsg = String.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("OnConnectFailedEvent: {0}", errorMsg));

                SetStatusBarText(errorMsg);
            }
        }


        //-----------------------------------------------------------------------------
        //
        // Description: This method is called set the button controls on a connection disconnect event.
        //
        // Parameters:
        // object [Input] source - not used
        // EventArgs [Input] e - not used
        //
        //-----------------------------------------------------------------------------
        private void OnDisconnectEvent(object source, EventArgs e)
        {
            try
            {
                // A disconnect marks the connection as not connected and clears the status strip
                // text.
                setupControlOnConnectionState("Disconected", false, string.Empty);
            }
            catch (Exception ex)
            {
                String errorMsg = String.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("OnDisconnectEvent: {0}", errorMsg));

                SetStatusBarText(errorMsg);
            }
        }


        //-----------------------------------------------------------------------------
        //
        // Description: This method processes the form close event.
        //
        // Parameters:
        // object [Input] sender - the form object the event is created.
        // FormClosingEventArgs [Input] e - the event object.
        // Returns:
        // None
        //
        //-----------------------------------------------------------------------------
        private void TestConnectionDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Uses the same call as the Close Connection button, so closing the window always
                // tries to close the connection.
                dialogLogic__.CloseConnection(connectionStatusTextBox, sessionStatusTextBox);
            }
            catch (Exception ex)
            {
                // The event's Cancel flag is never set, so the form still closes if closing the
                // connection throws.
                String errorMsg = String.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("TestConnectionDialog_FormClosing: {0}", errorMsg));

                // A message box is used because the form and its status strip are going away.
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
        }


        //-----------------------------------------------------------------------------
        //
        // Description: This method pings the host.
        //
        // Parameters:
        // object [Input] sender - the button object.
        // EventArgs [Input] e - the event object.
        // Returns:
        // None
        //
        //-----------------------------------------------------------------------------
        private void buttonPing_Click(object sender, EventArgs e)
        {
            try
            {
                // Ping uses only the server name; the port is not involved.
                dialogLogic__.PingHost(serverName__, pingStatusTextBox);
            }
            catch (Exception ex)
            {
                String errorMsg = String.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("buttonPing_Click: {0}", errorMsg));

                SetStatusBarText(errorMsg);
            }
        }


        //-----------------------------------------------------------------------------
        //
        // Description: This method open a socket connection and processes the event.
        //
        // Parameters:
        // object [Input] sender - the button object.
        // EventArgs [Input] e - the event object.
        // Returns:
        // None
        //
        //-----------------------------------------------------------------------------
        private void buttonOpenConnection_Click(object sender, EventArgs e)
        {
            try
            {
                // The status boxes are passed so the logic object can write the connection and
                // session state into them.
                dialogLogic__.OpenConnection(connectionStatusTextBox, sessionStatusTextBox);
            }
            catch (Exception ex)
            {
                String errorMsg = String.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("buttonOpenConnection_Click: {0}", errorMsg));

                SetStatusBarText(errorMsg);
            }
        }


        //-----------------------------------------------------------------------------
        //
        // Description: This method closes the connection.
        //
        // Parameters:
        // object [Input] sender - the button object.
        // EventArgs [Input] e - the event object.
        // Returns:
        // None
        //
        //-----------------------------------------------------------------------------
        private void buttonCloseConnection_Click(object sender, EventArgs e)
        {
            try
            {
                dialogLogic__.CloseConnection(connectionStatusTextBox, sessionStatusTextBox);
            }
            catch (Exception ex)
            {
                String errorMsg = String.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("buttonCloseConnection_Click: {0}", errorMsg));

                SetStatusBarText(errorMsg);
            }
        }


        //-----------------------------------------------------------------------------
        //
        // Description: This method sends the start application session request.
        //
        // Parameters:
        // object [Input] sender - the button object.
        // EventArgs [Input] e - the event object.
        // Returns:
        // None
        //
        //-----------------------------------------------------------------------------
        private void buttonStartSession_Click(object sender, EventArgs e)
        {
            try
            {
                // The Start Session button is passed in so the logic object can change its state
                // while the request is pending.
                dialogLogic__.SendStartApplicationSession(sessionStatusTextBox, buttonStartSession);
            }
            catch (Exception ex)
            {
                String errorMsg = String.Format("{0} = {1}", ex.GetType().ToString(), ex.Message);
                log.Error(string.Format("buttonStartSession_Click: {0}", errorMsg));

                SetStatusBarText(errorMsg);

                // After a failed send the button is enabled again so the user can retry the
                // session start.
                buttonStartSession.Enabled = true;
                
            }
        }


        //-----------------------------------------------------------------------------
        //
        // Description: This method set the status bar error message.
        //
        // Parameters:
        // string [Input] text - the status bar text message.
        // Returns:
        // None
        //
        //-----------------------------------------------------------------------------
        public void SetStatusBarText(string text)
        {
            try
            {
                // The label is found by the string "toolStripErrorLabel", which must match the
                // Name set in InitializeComponent; renaming one without the other breaks status
                // messages.
                statusStrip.SetStatusBarText("toolStripErrorLabel", text);
            }
            catch (Exception e)
            {
                String errorMsg = String.Format("{0} = {1}", e.GetType().ToString(), e.Message);
                log.Error(string.Format("SetStatusBarText: {0}", errorMsg));

                // The final fallback is a message box, so a failure here never calls
                // SetStatusBarText again.
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion TestConnectionDialog - Private Methods


        #region Windows Form Designer generated code

        /// <summary>
        /// The components container is disposed only on an explicit dispose and only if it exists;
        /// base.Dispose then disposes the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing) 
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Container for non-control components, disposed in Dispose above.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// These seven controls are the ones handed to the logic object in the constructor.
		/// </summary>
		private RenrodorButton buttonPing;
		private RenrodorButton buttonOpenConnection;
		private RenrodorButton buttonStartSession;
		private RenrodorButton buttonCloseConnection;
        private RenrodorFormTextBox pingStatusTextBox;
        private RenrodorFormTextBox connectionStatusTextBox;
        private RenrodorFormTextBox sessionStatusTextBox;

        /// <summary>
        /// The status strip holds only the error label, which SetStatusBarText finds by name.
        /// </summary>
        private RenrodorStatusStrip statusStrip;        
        private System.Windows.Forms.ToolStripStatusLabel toolStripErrorLabel;
		

		/// <summary>
		/// Creates and places the controls and wires the click and FormClosing handlers. Close
		/// Connection and Start Session start disabled, while Ping and Open Connection start
		/// enabled. The status boxes are read-only, and the fixed dialog border with no maximize or
		/// minimize box keeps the 509 by 183 layout.
		/// </summary>
		private void InitializeComponent() 
		{
            this.statusStrip = new CyvaRen.RenrodorStatusStrip();
            this.toolStripErrorLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.buttonCloseConnection = new CyvaRen.RenrodorButton();
            this.buttonStartSession = new CyvaRen.RenrodorButton();
            this.sessionStatusTextBox = new CyvaRen.RenrodorFormTextBox();
            this.connectionStatusTextBox = new CyvaRen.RenrodorFormTextBox();
            this.pingStatusTextBox = new CyvaRen.RenrodorFormTextBox();
            this.buttonOpenConnection = new CyvaRen.RenrodorButton();
            this.buttonPing = new CyvaRen.RenrodorButton();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripErrorLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 161);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(509, 22);
            this.statusStrip.TabIndex = 10;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripErrorLabel
            // 
            this.toolStripErrorLabel.Name = "toolStripErrorLabel";
            this.toolStripErrorLabel.AutoSize = true;
            this.toolStripErrorLabel.Size = new System.Drawing.Size(0, 100);
            // 
            // buttonCloseConnection
            // 
            this.buttonCloseConnection.Enabled = false;
            this.buttonCloseConnection.Location = new System.Drawing.Point(389, 52);
            this.buttonCloseConnection.Name = "buttonCloseConnection";
            this.buttonCloseConnection.Size = new System.Drawing.Size(106, 23);
            this.buttonCloseConnection.TabIndex = 9;
            this.buttonCloseConnection.Text = "Close Connection";
            this.buttonCloseConnection.UseVisualStyleBackColor = true;
            this.buttonCloseConnection.Click += new System.EventHandler(this.buttonCloseConnection_Click);
            // 
            // buttonStartSession
            // 
            this.buttonStartSession.Enabled = false;
            this.buttonStartSession.Location = new System.Drawing.Point(12, 93);
            this.buttonStartSession.Name = "buttonStartSession";
            this.buttonStartSession.Size = new System.Drawing.Size(106, 23);
            this.buttonStartSession.TabIndex = 6;
            this.buttonStartSession.Text = "Start Session";
            this.buttonStartSession.UseVisualStyleBackColor = true;
            this.buttonStartSession.Click += new System.EventHandler(this.buttonStartSession_Click);
            // 
            // sessionStatusTextBox
            // 
            this.sessionStatusTextBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.sessionStatusTextBox.Location = new System.Drawing.Point(143, 95);
            this.sessionStatusTextBox.Name = "sessionStatusTextBox";
            this.sessionStatusTextBox.ReadOnly = true;
            this.sessionStatusTextBox.Size = new System.Drawing.Size(231, 20);
            this.sessionStatusTextBox.TabIndex = 4;
            // 
            // connectionStatusTextBox
            // 
            this.connectionStatusTextBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.connectionStatusTextBox.Location = new System.Drawing.Point(143, 54);
            this.connectionStatusTextBox.Name = "connectionStatusTextBox";
            this.connectionStatusTextBox.ReadOnly = true;
            this.connectionStatusTextBox.Size = new System.Drawing.Size(231, 20);
            this.connectionStatusTextBox.TabIndex = 3;
            // 
            // pingStatusTextBox
            // 
            this.pingStatusTextBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.pingStatusTextBox.Location = new System.Drawing.Point(143, 12);
            this.pingStatusTextBox.Name = "pingStatusTextBox";
            this.pingStatusTextBox.ReadOnly = true;
            this.pingStatusTextBox.Size = new System.Drawing.Size(231, 20);
            this.pingStatusTextBox.TabIndex = 2;
            // 
            // buttonOpenConnection
            // 
            this.buttonOpenConnection.Location = new System.Drawing.Point(12, 52);
            this.buttonOpenConnection.Name = "buttonOpenConnection";
            this.buttonOpenConnection.Size = new System.Drawing.Size(106, 23);
            this.buttonOpenConnection.TabIndex = 1;
            this.buttonOpenConnection.Text = "Open Connection";
            this.buttonOpenConnection.UseVisualStyleBackColor = true;
            this.buttonOpenConnection.Click += new System.EventHandler(this.buttonOpenConnection_Click);
            // 
            // buttonPing
            // 
            this.buttonPing.Location = new System.Drawing.Point(12, 10);
            this.buttonPing.Name = "buttonPing";
            this.buttonPing.Size = new System.Drawing.Size(106, 23);
            this.buttonPing.TabIndex = 0;
            this.buttonPing.Text = "Ping";
            this.buttonPing.UseVisualStyleBackColor = true;
            this.buttonPing.Click += new System.EventHandler(this.buttonPing_Click);
            // 
            // TestConnectionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 183);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.buttonCloseConnection);
            this.Controls.Add(this.buttonStartSession);
            this.Controls.Add(this.sessionStatusTextBox);
            this.Controls.Add(this.connectionStatusTextBox);
            this.Controls.Add(this.pingStatusTextBox);
            this.Controls.Add(this.buttonOpenConnection);
            this.Controls.Add(this.buttonPing);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestConnectionDialog";
            this.Text = "Test Connection";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TestConnectionDialog_FormClosing);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}




		#endregion

    }
}
