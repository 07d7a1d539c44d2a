namespace CyvaRen
{
    public partial class Form1
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label listenerPortLabel;
        private System.Windows.Forms.Label configFileLabel;
        private System.Windows.Forms.Label mainExtensionLabel;
        private System.Windows.Forms.Label timeoutLabel;
        private System.Windows.Forms.Label connectionTypeLabel;
        private System.Windows.Forms.Label integrationLabel;
        private System.Windows.Forms.Label logNameLabel;
        private System.Windows.Forms.Label logPathLabel;
        private System.Windows.Forms.Label serverPortLabel;
        private System.Windows.Forms.Label serverIPLabel;
        private System.Windows.Forms.Label parkinglotURILabel;
        private System.Windows.Forms.Label retrieveParkExtensionLabel;
        private System.Windows.Forms.Label parkinglotSiteNameLabel;
        private System.Windows.Forms.Label parkDateTimeFormatLabel;
        private System.Windows.Forms.Button logPathBrowseButton;
        private System.Windows.Forms.Button phoneConfigurationBrowseButton;
        private System.Windows.Forms.Button testConnection;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.TabControl parkinglotSettingsTab;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private RenrodorFormRequiredTextBox logNameTextBox;
        private RenrodorFormRequiredTextBox logPathTextBox;
        private RenrodorFormRequiredTextBox phoneConfigurationTextBox;
        private RenrodorFormRequiredDigitTextBox mainExtensionTextBox;
        private RenrodorFormNumericUpDown timeoutUpDown;
        private RenrodorFormRequiredComboBox connectionTypeComboBox;
        private RenrodorFormRequiredDigitTextBox listenerPortTextBox;
        private RenrodorFormRequiredTextBox serverIPTextBox;
        private RenrodorFormRequiredComboBox integrationComboBox;
        private RenrodorFormTextBox parkinglotURITextBox;
        private RenrodorFormTextBox retrieveParkExtensionTextBox;
        private RenrodorFormTextBox parkinglotSiteNameTextBox;
        private RenrodorFormTextBox parkDateTimeFormatTextBox;
        private RenrodorListView ButtonPropertiesListView;
        private RenrodorFormCheckBox consultRetrieveParkCheckBox;
        private RenrodorButton editButton;
        private RenrodorButton clearButton;
        private RenrodorButton okButton;
        private RenrodorButton cancelButton;
        private RenrodorButton reservedButton1;
        private RenrodorButton reservedButton2;
        private RenrodorButton reservedButton3;
        private RenrodorButton button120;
        private RenrodorButton button119;
        private RenrodorButton button118;
        private RenrodorButton button117;
        private RenrodorButton button116;
        private RenrodorButton button115;
        private RenrodorButton button114;
        private RenrodorButton button113;
        private RenrodorButton button112;
        private RenrodorButton button111;
        private RenrodorButton button110;
        private RenrodorButton button109;
        private RenrodorButton button108;
        private RenrodorButton button107;
        private RenrodorButton button106;
        private RenrodorButton button105;
        private RenrodorButton button104;
        private RenrodorButton button103;
        private RenrodorButton button102;
        private RenrodorButton button101;
        private RenrodorButton button100;
        private RenrodorButton button99;
        private RenrodorButton button98;
        private RenrodorButton button97;
        private RenrodorButton button96;
        private RenrodorButton button95;
        private RenrodorButton button94;
        private RenrodorButton button93;
        private RenrodorButton button92;
        private RenrodorButton button91;
        private RenrodorButton button90;
        private RenrodorButton button89;
        private RenrodorButton button88;
        private RenrodorButton button87;
        private RenrodorButton button86;
        private RenrodorButton button85;
        private RenrodorButton button84;
        private RenrodorButton button83;
        private RenrodorButton button82;
        private RenrodorButton button81;
        private RenrodorButton button80;
        private RenrodorButton button79;
        private RenrodorButton button78;
        private RenrodorButton button77;
        private RenrodorButton button76;
        private RenrodorButton button75;
        private RenrodorButton button74;
        private RenrodorButton button73;
        private RenrodorButton button72;
        private RenrodorButton button71;
        private RenrodorButton button70;
        private RenrodorButton button69;
        private RenrodorButton button68;
        private RenrodorButton button67;
        private RenrodorButton button66;
        private RenrodorButton button65;
        private RenrodorButton button64;
        private RenrodorButton button63;
        private RenrodorButton button62;
        private RenrodorButton button61;
        private RenrodorButton button60;
        private RenrodorButton button59;
        private RenrodorButton button58;
        private RenrodorButton button57;
        private RenrodorButton button56;
        private RenrodorButton button55;
        private RenrodorButton button54;
        private RenrodorButton button53;
        private RenrodorButton button52;
        private RenrodorButton button51;
        private RenrodorButton button50;
        private RenrodorButton button49;
        private RenrodorButton button48;
        private RenrodorButton button47;
        private RenrodorButton button46;
        private RenrodorButton button45;
        private RenrodorButton button44;
        private RenrodorButton button43;
        private RenrodorButton button42;
        private RenrodorButton button41;
        private RenrodorButton button40;
        private RenrodorButton button39;
        private RenrodorButton button38;
        private RenrodorButton button37;
        private RenrodorButton button36;
        private RenrodorButton button35;
        private RenrodorButton button34;
        private RenrodorButton button33;
        private RenrodorButton button32;
        private RenrodorButton button31;
        private RenrodorButton button30;
        private RenrodorButton button29;
        private RenrodorButton button28;
        private RenrodorButton button27;
        private RenrodorButton button26;
        private RenrodorButton button25;
        private RenrodorButton button24;
        private RenrodorButton button23;
        private RenrodorButton button22;
        private RenrodorButton button21;
        private RenrodorButton button20;
        private RenrodorButton button19;
        private RenrodorButton button18;
        private RenrodorButton button17;
        private RenrodorButton button16;
        private RenrodorButton button15;
        private RenrodorButton button14;
        private RenrodorButton button13;
        private RenrodorButton button12;
        private RenrodorButton button11;
        private RenrodorButton button10;
        private RenrodorButton button9;
        private RenrodorButton button8;
        private RenrodorButton button7;
        private RenrodorButton button6;
        private RenrodorButton button5;
        private RenrodorButton button4;
        private RenrodorButton button3;
        private RenrodorButton button2;
        private RenrodorButton button1;
        private RenrodorButton buttonAftercall;
        private RenrodorButton buttonBusy;
        private RenrodorButton buttonLogin;
        private RenrodorButton buttonLogout;
        private RenrodorButton buttonNotReady;
        private RenrodorButton buttonReady;
        private RenrodorButton buttonWork;
        private RenrodorButton buttonStartPark;
        private RenrodorButton buttonCompletePark;
        private RenrodorButton buttonClearPark;
        private RenrodorButton buttonJoinPark;
        private RenrodorButton buttonTestParkMessage;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.ColumnHeader attributeHeader;
        private System.Windows.Forms.ColumnHeader valueHeader;
        private RenrodorFormRequiredComboBox serverPortComboBox;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] { "ID", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] { "Button Type", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] { "Extension", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] { "Console Button ID", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] { "Line", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] { "Lamp", "" }, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] { "Properties", "" }, -1);
            this.parkinglotSettingsTab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.testConnection = new System.Windows.Forms.Button();
            this.serverIPTextBox = new RenrodorFormRequiredTextBox();
            this.serverPortLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.serverPortComboBox = new RenrodorFormRequiredComboBox();
            this.timeoutLabel = new System.Windows.Forms.Label();
            this.timeoutUpDown = new RenrodorFormNumericUpDown();
            this.serverIPLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.phoneConfigurationTextBox = new RenrodorFormRequiredTextBox();
            this.logPathLabel = new System.Windows.Forms.Label();
            this.integrationComboBox = new RenrodorFormRequiredComboBox();
            this.logNameLabel = new System.Windows.Forms.Label();
            this.logNameTextBox = new RenrodorFormRequiredTextBox();
            this.integrationLabel = new System.Windows.Forms.Label();
            this.logPathBrowseButton = new System.Windows.Forms.Button();
            this.connectionTypeLabel = new System.Windows.Forms.Label();
            this.logPathTextBox = new RenrodorFormRequiredTextBox();
            this.mainExtensionLabel = new System.Windows.Forms.Label();
            this.phoneConfigurationBrowseButton = new System.Windows.Forms.Button();
            this.configFileLabel = new System.Windows.Forms.Label();
            this.listenerPortLabel = new System.Windows.Forms.Label();
            this.mainExtensionTextBox = new RenrodorFormRequiredDigitTextBox();
            this.listenerPortTextBox = new RenrodorFormRequiredDigitTextBox();
            this.connectionTypeComboBox = new RenrodorFormRequiredComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.clearButton = new RenrodorButton();
            this.ButtonPropertiesListView = new RenrodorListView();
            this.attributeHeader = new System.Windows.Forms.ColumnHeader();
            this.valueHeader = new System.Windows.Forms.ColumnHeader();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.button16 = new RenrodorButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.button17 = new RenrodorButton();
            this.button18 = new RenrodorButton();
            this.button19 = new RenrodorButton();
            this.reservedButton1 = new RenrodorButton();
            this.button20 = new RenrodorButton();
            this.button21 = new RenrodorButton();
            this.reservedButton2 = new RenrodorButton();
            this.button22 = new RenrodorButton();
            this.button23 = new RenrodorButton();
            this.reservedButton3 = new RenrodorButton();
            this.button24 = new RenrodorButton();
            this.button25 = new RenrodorButton();
            this.buttonTestParkMessage = new RenrodorButton();
            this.button26 = new RenrodorButton();
            this.button27 = new RenrodorButton();
            this.buttonJoinPark = new RenrodorButton();
            this.button28 = new RenrodorButton();
            this.button29 = new RenrodorButton();
            this.buttonClearPark = new RenrodorButton();
            this.button30 = new RenrodorButton();
            this.button15 = new RenrodorButton();
            this.buttonCompletePark = new RenrodorButton();
            this.button14 = new RenrodorButton();
            this.button13 = new RenrodorButton();
            this.buttonStartPark = new RenrodorButton();
            this.button12 = new RenrodorButton();
            this.button11 = new RenrodorButton();
            this.buttonWork = new RenrodorButton();
            this.button10 = new RenrodorButton();
            this.button9 = new RenrodorButton();
            this.buttonReady = new RenrodorButton();
            this.button8 = new RenrodorButton();
            this.button7 = new RenrodorButton();
            this.buttonNotReady = new RenrodorButton();
            this.button6 = new RenrodorButton();
            this.button5 = new RenrodorButton();
            this.buttonBusy = new RenrodorButton();
            this.button4 = new RenrodorButton();
            this.button3 = new RenrodorButton();
            this.buttonAftercall = new RenrodorButton();
            this.button2 = new RenrodorButton();
            this.button1 = new RenrodorButton();
            this.buttonLogout = new RenrodorButton();
            this.buttonLogin = new RenrodorButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.button46 = new RenrodorButton();
            this.button47 = new RenrodorButton();
            this.button48 = new RenrodorButton();
            this.button49 = new RenrodorButton();
            this.button61 = new RenrodorButton();
            this.button50 = new RenrodorButton();
            this.button51 = new RenrodorButton();
            this.button62 = new RenrodorButton();
            this.button52 = new RenrodorButton();
            this.button53 = new RenrodorButton();
            this.button63 = new RenrodorButton();
            this.button54 = new RenrodorButton();
            this.button55 = new RenrodorButton();
            this.button64 = new RenrodorButton();
            this.button56 = new RenrodorButton();
            this.button57 = new RenrodorButton();
            this.button65 = new RenrodorButton();
            this.button58 = new RenrodorButton();
            this.button59 = new RenrodorButton();
            this.button66 = new RenrodorButton();
            this.button60 = new RenrodorButton();
            this.button45 = new RenrodorButton();
            this.button67 = new RenrodorButton();
            this.button44 = new RenrodorButton();
            this.button43 = new RenrodorButton();
            this.button68 = new RenrodorButton();
            this.button42 = new RenrodorButton();
            this.button41 = new RenrodorButton();
            this.button69 = new RenrodorButton();
            this.button40 = new RenrodorButton();
            this.button39 = new RenrodorButton();
            this.button70 = new RenrodorButton();
            this.button38 = new RenrodorButton();
            this.button37 = new RenrodorButton();
            this.button71 = new RenrodorButton();
            this.button36 = new RenrodorButton();
            this.button35 = new RenrodorButton();
            this.button72 = new RenrodorButton();
            this.button34 = new RenrodorButton();
            this.button33 = new RenrodorButton();
            this.button73 = new RenrodorButton();
            this.button32 = new RenrodorButton();
            this.button31 = new RenrodorButton();
            this.button74 = new RenrodorButton();
            this.button75 = new RenrodorButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.button91 = new RenrodorButton();
            this.button92 = new RenrodorButton();
            this.button93 = new RenrodorButton();
            this.button94 = new RenrodorButton();
            this.button106 = new RenrodorButton();
            this.button95 = new RenrodorButton();
            this.button96 = new RenrodorButton();
            this.button107 = new RenrodorButton();
            this.button97 = new RenrodorButton();
            this.button98 = new RenrodorButton();
            this.button108 = new RenrodorButton();
            this.button99 = new RenrodorButton();
            this.button100 = new RenrodorButton();
            this.button109 = new RenrodorButton();
            this.button101 = new RenrodorButton();
            this.button102 = new RenrodorButton();
            this.button110 = new RenrodorButton();
            this.button103 = new RenrodorButton();
            this.button104 = new RenrodorButton();
            this.button111 = new RenrodorButton();
            this.button105 = new RenrodorButton();
            this.button90 = new RenrodorButton();
            this.button112 = new RenrodorButton();
            this.button89 = new RenrodorButton();
            this.button88 = new RenrodorButton();
            this.button113 = new RenrodorButton();
            this.button87 = new RenrodorButton();
            this.button86 = new RenrodorButton();
            this.button114 = new RenrodorButton();
            this.button85 = new RenrodorButton();
            this.button84 = new RenrodorButton();
            this.button115 = new RenrodorButton();
            this.button83 = new RenrodorButton();
            this.button82 = new RenrodorButton();
            this.button116 = new RenrodorButton();
            this.button81 = new RenrodorButton();
            this.button80 = new RenrodorButton();
            this.button117 = new RenrodorButton();
            this.button79 = new RenrodorButton();
            this.button78 = new RenrodorButton();
            this.button118 = new RenrodorButton();
            this.button77 = new RenrodorButton();
            this.button76 = new RenrodorButton();
            this.button119 = new RenrodorButton();
            this.button120 = new RenrodorButton();
            this.editButton = new RenrodorButton();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.consultRetrieveParkCheckBox = new RenrodorFormCheckBox();
            this.parkDateTimeFormatLabel = new System.Windows.Forms.Label();
            this.parkinglotSiteNameLabel = new System.Windows.Forms.Label();
            this.retrieveParkExtensionLabel = new System.Windows.Forms.Label();
            this.parkinglotURILabel = new System.Windows.Forms.Label();
            this.parkinglotSiteNameTextBox = new RenrodorFormTextBox();
            this.parkDateTimeFormatTextBox = new RenrodorFormTextBox();
            this.retrieveParkExtensionTextBox = new RenrodorFormTextBox();
            this.parkinglotURITextBox = new RenrodorFormTextBox();
            this.okButton = new RenrodorButton();
            this.cancelButton = new RenrodorButton();
            this.parkinglotSettingsTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeoutUpDown)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            //
            // parkinglotSettingsTab
            //
            this.parkinglotSettingsTab.Controls.Add(this.tabPage1);
            this.parkinglotSettingsTab.Controls.Add(this.tabPage2);
            this.parkinglotSettingsTab.Controls.Add(this.tabPage6);
            this.parkinglotSettingsTab.Location = new System.Drawing.Point(2, 0);
            this.parkinglotSettingsTab.Margin = new System.Windows.Forms.Padding(2);
            this.parkinglotSettingsTab.Name = "parkinglotSettingsTab";
            this.parkinglotSettingsTab.SelectedIndex = 0;
            this.parkinglotSettingsTab.Size = new System.Drawing.Size(582, 512);
            this.parkinglotSettingsTab.TabIndex = 1;
            //
            // tabPage1
            //
            this.tabPage1.Controls.Add(this.testConnection);
            this.tabPage1.Controls.Add(this.serverIPTextBox);
            this.tabPage1.Controls.Add(this.serverPortLabel);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage1.Size = new System.Drawing.Size(574, 486);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Main";
            this.tabPage1.UseVisualStyleBackColor = true;
            //
            // testConnection
            //
            this.testConnection.Location = new System.Drawing.Point(18, 128);
            this.testConnection.Margin = new System.Windows.Forms.Padding(2);
            this.testConnection.Name = "testConnection";
            this.testConnection.Size = new System.Drawing.Size(130, 24);
            this.testConnection.TabIndex = 3;
            this.testConnection.Text = "Test Connection...";
            this.testConnection.UseVisualStyleBackColor = true;
            this.testConnection.Click += new System.EventHandler(this.testConnection_Click);
            //
            // serverIPTextBox
            //
            this.serverIPTextBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.serverIPTextBox.Location = new System.Drawing.Point(138, 29);
            this.serverIPTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.serverIPTextBox.Name = "serverIPTextBox";
            this.serverIPTextBox.Size = new System.Drawing.Size(408, 20);
            this.serverIPTextBox.TabIndex = 0;
            this.serverIPTextBox.Tag = "ServerIP";
            this.serverIPTextBox.Text = "localhost";
            //
            // serverPortLabel
            //
            this.serverPortLabel.AutoSize = true;
            this.serverPortLabel.Location = new System.Drawing.Point(82, 55);
            this.serverPortLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.serverPortLabel.Name = "serverPortLabel";
            this.serverPortLabel.Size = new System.Drawing.Size(29, 13);
            this.serverPortLabel.TabIndex = 3;
            this.serverPortLabel.Text = "Port:";
            this.serverPortLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.serverPortComboBox);
            this.groupBox1.Controls.Add(this.timeoutLabel);
            this.groupBox1.Controls.Add(this.timeoutUpDown);
            this.groupBox1.Controls.Add(this.serverIPLabel);
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(564, 166);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CTI Connection";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(245, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Note: Use port 5671 for secure connection ";
            //
            // serverPortComboBox
            //
            this.serverPortComboBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.serverPortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serverPortComboBox.FormattingEnabled = true;
            this.serverPortComboBox.Items.AddRange(new object[] { "5671", "5672" });
            this.serverPortComboBox.Location = new System.Drawing.Point(133, 49);
            this.serverPortComboBox.Name = "serverPortComboBox";
            this.serverPortComboBox.Size = new System.Drawing.Size(90, 21);
            this.serverPortComboBox.TabIndex = 3;
            this.serverPortComboBox.Tag = "ServerPort";
            //
            // timeoutLabel
            //
            this.timeoutLabel.AutoSize = true;
            this.timeoutLabel.Location = new System.Drawing.Point(38, 77);
            this.timeoutLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.timeoutLabel.Name = "timeoutLabel";
            this.timeoutLabel.Size = new System.Drawing.Size(70, 13);
            this.timeoutLabel.TabIndex = 1;
            this.timeoutLabel.Text = "Timeout (ms):";
            this.timeoutLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // timeoutUpDown
            //
            this.timeoutUpDown.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.timeoutUpDown.Location = new System.Drawing.Point(133, 75);
            this.timeoutUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.timeoutUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.timeoutUpDown.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.timeoutUpDown.Name = "timeoutUpDown";
            this.timeoutUpDown.Size = new System.Drawing.Size(90, 20);
            this.timeoutUpDown.TabIndex = 2;
            this.timeoutUpDown.Tag = "TimeOut";
            this.timeoutUpDown.Value = new decimal(new int[] { 5000, 0, 0, 0 });
            //
            // serverIPLabel
            //
            this.serverIPLabel.AutoSize = true;
            this.serverIPLabel.Location = new System.Drawing.Point(32, 27);
            this.serverIPLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.serverIPLabel.Name = "serverIPLabel";
            this.serverIPLabel.Size = new System.Drawing.Size(79, 13);
            this.serverIPLabel.TabIndex = 1;
            this.serverIPLabel.Text = "Load Balancer:";
            this.serverIPLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.phoneConfigurationTextBox);
            this.groupBox2.Controls.Add(this.logPathLabel);
            this.groupBox2.Controls.Add(this.integrationComboBox);
            this.groupBox2.Controls.Add(this.logNameLabel);
            this.groupBox2.Controls.Add(this.logNameTextBox);
            this.groupBox2.Controls.Add(this.integrationLabel);
            this.groupBox2.Controls.Add(this.logPathBrowseButton);
            this.groupBox2.Controls.Add(this.connectionTypeLabel);
            this.groupBox2.Controls.Add(this.logPathTextBox);
            this.groupBox2.Controls.Add(this.mainExtensionLabel);
            this.groupBox2.Controls.Add(this.phoneConfigurationBrowseButton);
            this.groupBox2.Controls.Add(this.configFileLabel);
            this.groupBox2.Controls.Add(this.listenerPortLabel);
            this.groupBox2.Controls.Add(this.mainExtensionTextBox);
            this.groupBox2.Controls.Add(this.listenerPortTextBox);
            this.groupBox2.Controls.Add(this.connectionTypeComboBox);
            this.groupBox2.Location = new System.Drawing.Point(5, 177);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(563, 207);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            //
            // phoneConfigurationTextBox
            //
            this.phoneConfigurationTextBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.phoneConfigurationTextBox.Location = new System.Drawing.Point(122, 119);
            this.phoneConfigurationTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.phoneConfigurationTextBox.Name = "phoneConfigurationTextBox";
            this.phoneConfigurationTextBox.Size = new System.Drawing.Size(408, 20);
            this.phoneConfigurationTextBox.TabIndex = 8;
            this.phoneConfigurationTextBox.Tag = "PhoneConfigFileLocation";
            this.phoneConfigurationTextBox.Text = "PhoneConfig.Config";
            //
            // logPathLabel
            //
            this.logPathLabel.AutoSize = true;
            this.logPathLabel.Location = new System.Drawing.Point(58, 147);
            this.logPathLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.logPathLabel.Name = "logPathLabel";
            this.logPathLabel.Size = new System.Drawing.Size(53, 13);
            this.logPathLabel.TabIndex = 8;
            this.logPathLabel.Text = "Log Path:";
            this.logPathLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // integrationComboBox
            //
            this.integrationComboBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.integrationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.integrationComboBox.FormattingEnabled = true;
            this.integrationComboBox.Items.AddRange(new object[] { "CSTA", "NEC", "UnifyOSV", "Unify4K" });
            this.integrationComboBox.Location = new System.Drawing.Point(122, 46);
            this.integrationComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.integrationComboBox.Name = "integrationComboBox";
            this.integrationComboBox.Size = new System.Drawing.Size(209, 21);
            this.integrationComboBox.TabIndex = 5;
            this.integrationComboBox.Tag = "Integration";
            //
            // logNameLabel
            //
            this.logNameLabel.AutoSize = true;
            this.logNameLabel.Location = new System.Drawing.Point(52, 170);
            this.logNameLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.logNameLabel.Name = "logNameLabel";
            this.logNameLabel.Size = new System.Drawing.Size(59, 13);
            this.logNameLabel.TabIndex = 7;
            this.logNameLabel.Text = "Log Name:";
            this.logNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // logNameTextBox
            //
            this.logNameTextBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.logNameTextBox.Location = new System.Drawing.Point(122, 167);
            this.logNameTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.logNameTextBox.Name = "logNameTextBox";
            this.logNameTextBox.Size = new System.Drawing.Size(209, 20);
            this.logNameTextBox.TabIndex = 12;
            this.logNameTextBox.Tag = "LogName";
            this.logNameTextBox.Text = "CTIClientLog.txt";
            //
            // integrationLabel
            //
            this.integrationLabel.AutoSize = true;
            this.integrationLabel.Location = new System.Drawing.Point(51, 50);
            this.integrationLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.integrationLabel.Name = "integrationLabel";
            this.integrationLabel.Size = new System.Drawing.Size(60, 13);
            this.integrationLabel.TabIndex = 12;
            this.integrationLabel.Text = "Integration:";
            this.integrationLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // logPathBrowseButton
            //
            this.logPathBrowseButton.Location = new System.Drawing.Point(534, 145);
            this.logPathBrowseButton.Margin = new System.Windows.Forms.Padding(2);
            this.logPathBrowseButton.Name = "logPathBrowseButton";
            this.logPathBrowseButton.Size = new System.Drawing.Size(27, 19);
            this.logPathBrowseButton.TabIndex = 11;
            this.logPathBrowseButton.Text = "...";
            this.logPathBrowseButton.UseVisualStyleBackColor = true;
            this.logPathBrowseButton.Click += new System.EventHandler(this.logPathBrowseButton_Click);
            //
            // connectionTypeLabel
            //
            this.connectionTypeLabel.AutoSize = true;
            this.connectionTypeLabel.Location = new System.Drawing.Point(20, 75);
            this.connectionTypeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.connectionTypeLabel.Name = "connectionTypeLabel";
            this.connectionTypeLabel.Size = new System.Drawing.Size(91, 13);
            this.connectionTypeLabel.TabIndex = 11;
            this.connectionTypeLabel.Text = "Connection Type:";
            this.connectionTypeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // logPathTextBox
            //
            this.logPathTextBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.logPathTextBox.Location = new System.Drawing.Point(122, 143);
            this.logPathTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.logPathTextBox.Name = "logPathTextBox";
            this.logPathTextBox.Size = new System.Drawing.Size(408, 20);
            this.logPathTextBox.TabIndex = 10;
            this.logPathTextBox.Tag = "LogPath";
            this.logPathTextBox.Text = "%ProgramData%\\Renrodor\\Logs";
            //
            // mainExtensionLabel
            //
            this.mainExtensionLabel.AutoSize = true;
            this.mainExtensionLabel.Location = new System.Drawing.Point(29, 99);
            this.mainExtensionLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.mainExtensionLabel.Name = "mainExtensionLabel";
            this.mainExtensionLabel.Size = new System.Drawing.Size(82, 13);
            this.mainExtensionLabel.TabIndex = 10;
            this.mainExtensionLabel.Text = "Main Extension:";
            this.mainExtensionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // phoneConfigurationBrowseButton
            //
            this.phoneConfigurationBrowseButton.Location = new System.Drawing.Point(534, 119);
            this.phoneConfigurationBrowseButton.Margin = new System.Windows.Forms.Padding(2);
            this.phoneConfigurationBrowseButton.Name = "phoneConfigurationBrowseButton";
            this.phoneConfigurationBrowseButton.Size = new System.Drawing.Size(27, 19);
            this.phoneConfigurationBrowseButton.TabIndex = 9;
            this.phoneConfigurationBrowseButton.Text = "...";
            this.phoneConfigurationBrowseButton.UseVisualStyleBackColor = true;
            this.phoneConfigurationBrowseButton.Click += new System.EventHandler(this.phoneConfigurationBrowseButton_Click);
            //
            // configFileLabel
            //
            this.configFileLabel.AutoSize = true;
            this.configFileLabel.Location = new System.Drawing.Point(5, 122);
            this.configFileLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.configFileLabel.Name = "configFileLabel";
            this.configFileLabel.Size = new System.Drawing.Size(106, 13);
            this.configFileLabel.TabIndex = 9;
            this.configFileLabel.Text = "Phone Configuration:";
            this.configFileLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // listenerPortLabel
            //
            this.listenerPortLabel.AutoSize = true;
            this.listenerPortLabel.Location = new System.Drawing.Point(42, 25);
            this.listenerPortLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.listenerPortLabel.Name = "listenerPortLabel";
            this.listenerPortLabel.Size = new System.Drawing.Size(69, 13);
            this.listenerPortLabel.TabIndex = 13;
            this.listenerPortLabel.Text = "Listener Port:";
            this.listenerPortLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // mainExtensionTextBox
            //
            this.mainExtensionTextBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.mainExtensionTextBox.Location = new System.Drawing.Point(122, 95);
            this.mainExtensionTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.mainExtensionTextBox.Name = "mainExtensionTextBox";
            this.mainExtensionTextBox.Size = new System.Drawing.Size(209, 20);
            this.mainExtensionTextBox.TabIndex = 7;
            this.mainExtensionTextBox.Tag = "MainExtension";
            //
            // listenerPortTextBox
            //
            this.listenerPortTextBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.listenerPortTextBox.Location = new System.Drawing.Point(122, 22);
            this.listenerPortTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.listenerPortTextBox.Name = "listenerPortTextBox";
            this.listenerPortTextBox.ReadOnly = true;
            this.listenerPortTextBox.Size = new System.Drawing.Size(90, 20);
            this.listenerPortTextBox.TabIndex = 4;
            this.listenerPortTextBox.Tag = "ListenerPort";
            this.listenerPortTextBox.Text = "973";
            //
            // connectionTypeComboBox
            //
            this.connectionTypeComboBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.connectionTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.connectionTypeComboBox.FormattingEnabled = true;
            this.connectionTypeComboBox.Items.AddRange(new object[] { "RabbitMQ", "Socket" });
            this.connectionTypeComboBox.Location = new System.Drawing.Point(122, 71);
            this.connectionTypeComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.connectionTypeComboBox.Name = "connectionTypeComboBox";
            this.connectionTypeComboBox.Size = new System.Drawing.Size(209, 21);
            this.connectionTypeComboBox.TabIndex = 6;
            this.connectionTypeComboBox.Tag = "ConnectionType";
            //
            // tabPage2
            //
            this.tabPage2.Controls.Add(this.clearButton);
            this.tabPage2.Controls.Add(this.ButtonPropertiesListView);
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Controls.Add(this.editButton);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(2);
            this.tabPage2.Size = new System.Drawing.Size(574, 486);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Buttons";
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            // clearButton
            //
            this.clearButton.Location = new System.Drawing.Point(436, 202);
            this.clearButton.Margin = new System.Windows.Forms.Padding(2);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(119, 24);
            this.clearButton.TabIndex = 112;
            this.clearButton.Text = "Clear";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            //
            // ButtonPropertiesListView
            //
            this.ButtonPropertiesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.attributeHeader, this.valueHeader });
            this.ButtonPropertiesListView.GridLines = true;
            this.ButtonPropertiesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ButtonPropertiesListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] { listViewItem1, listViewItem2, listViewItem3, listViewItem4, listViewItem5, listViewItem6, listViewItem7 });
            this.ButtonPropertiesListView.Location = new System.Drawing.Point(313, 56);
            this.ButtonPropertiesListView.Name = "ButtonPropertiesListView";
            this.ButtonPropertiesListView.Size = new System.Drawing.Size(242, 124);
            this.ButtonPropertiesListView.TabIndex = 111;
            this.ButtonPropertiesListView.UseCompatibleStateImageBehavior = false;
            this.ButtonPropertiesListView.View = System.Windows.Forms.View.Details;
            //
            // attributeHeader
            //
            this.attributeHeader.Text = "Attribute";
            this.attributeHeader.Width = 113;
            //
            // valueHeader
            //
            this.valueHeader.Text = "Value";
            this.valueHeader.Width = 125;
            //
            // tabControl2
            //
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Location = new System.Drawing.Point(5, 5);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(286, 475);
            this.tabControl2.TabIndex = 110;
            //
            // tabPage3
            //
            this.tabPage3.Controls.Add(this.button16);
            this.tabPage3.Controls.Add(this.button17);
            this.tabPage3.Controls.Add(this.button18);
            this.tabPage3.Controls.Add(this.button19);
            this.tabPage3.Controls.Add(this.reservedButton1);
            this.tabPage3.Controls.Add(this.button20);
            this.tabPage3.Controls.Add(this.button21);
            this.tabPage3.Controls.Add(this.reservedButton2);
            this.tabPage3.Controls.Add(this.button22);
            this.tabPage3.Controls.Add(this.button23);
            this.tabPage3.Controls.Add(this.reservedButton3);
            this.tabPage3.Controls.Add(this.button24);
            this.tabPage3.Controls.Add(this.button25);
            this.tabPage3.Controls.Add(this.buttonTestParkMessage);
            this.tabPage3.Controls.Add(this.button26);
            this.tabPage3.Controls.Add(this.button27);
            this.tabPage3.Controls.Add(this.buttonJoinPark);
            this.tabPage3.Controls.Add(this.button28);
            this.tabPage3.Controls.Add(this.button29);
            this.tabPage3.Controls.Add(this.buttonClearPark);
            this.tabPage3.Controls.Add(this.button30);
            this.tabPage3.Controls.Add(this.button15);
            this.tabPage3.Controls.Add(this.buttonCompletePark);
            this.tabPage3.Controls.Add(this.button14);
            this.tabPage3.Controls.Add(this.button13);
            this.tabPage3.Controls.Add(this.buttonStartPark);
            this.tabPage3.Controls.Add(this.button12);
            this.tabPage3.Controls.Add(this.button11);
            this.tabPage3.Controls.Add(this.buttonWork);
            this.tabPage3.Controls.Add(this.button10);
            this.tabPage3.Controls.Add(this.button9);
            this.tabPage3.Controls.Add(this.buttonReady);
            this.tabPage3.Controls.Add(this.button8);
            this.tabPage3.Controls.Add(this.button7);
            this.tabPage3.Controls.Add(this.buttonNotReady);
            this.tabPage3.Controls.Add(this.button6);
            this.tabPage3.Controls.Add(this.button5);
            this.tabPage3.Controls.Add(this.buttonBusy);
            this.tabPage3.Controls.Add(this.button4);
            this.tabPage3.Controls.Add(this.button3);
            this.tabPage3.Controls.Add(this.buttonAftercall);
            this.tabPage3.Controls.Add(this.button2);
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Controls.Add(this.buttonLogout);
            this.tabPage3.Controls.Add(this.buttonLogin);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(278, 449);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Page 1";
            this.tabPage3.UseVisualStyleBackColor = true;
            //
            // button16
            //
            this.button16.ContextMenuStrip = this.contextMenuStrip1;
            this.button16.Location = new System.Drawing.Point(97, 416);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(84, 23);
            this.button16.TabIndex = 105;
            this.button16.UseVisualStyleBackColor = true;
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            //
            // button17
            //
            this.button17.ContextMenuStrip = this.contextMenuStrip1;
            this.button17.Location = new System.Drawing.Point(97, 387);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(84, 23);
            this.button17.TabIndex = 106;
            this.button17.UseVisualStyleBackColor = true;
            //
            // button18
            //
            this.button18.ContextMenuStrip = this.contextMenuStrip1;
            this.button18.Location = new System.Drawing.Point(97, 358);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(84, 23);
            this.button18.TabIndex = 107;
            this.button18.UseVisualStyleBackColor = true;
            //
            // button19
            //
            this.button19.ContextMenuStrip = this.contextMenuStrip1;
            this.button19.Location = new System.Drawing.Point(97, 329);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(84, 23);
            this.button19.TabIndex = 108;
            this.button19.UseVisualStyleBackColor = true;
            //
            // reservedButton1
            //
            this.reservedButton1.ContextMenuStrip = this.contextMenuStrip1;
            this.reservedButton1.Enabled = false;
            this.reservedButton1.Location = new System.Drawing.Point(187, 416);
            this.reservedButton1.Name = "reservedButton1";
            this.reservedButton1.Size = new System.Drawing.Size(84, 23);
            this.reservedButton1.TabIndex = 120;
            this.reservedButton1.Text = "reserved";
            this.reservedButton1.UseVisualStyleBackColor = true;
            //
            // button20
            //
            this.button20.ContextMenuStrip = this.contextMenuStrip1;
            this.button20.Location = new System.Drawing.Point(97, 300);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(84, 23);
            this.button20.TabIndex = 109;
            this.button20.UseVisualStyleBackColor = true;
            //
            // button21
            //
            this.button21.ContextMenuStrip = this.contextMenuStrip1;
            this.button21.Location = new System.Drawing.Point(97, 270);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(84, 23);
            this.button21.TabIndex = 110;
            this.button21.UseVisualStyleBackColor = true;
            //
            // reservedButton2
            //
            this.reservedButton2.ContextMenuStrip = this.contextMenuStrip1;
            this.reservedButton2.Enabled = false;
            this.reservedButton2.Location = new System.Drawing.Point(187, 387);
            this.reservedButton2.Name = "reservedButton2";
            this.reservedButton2.Size = new System.Drawing.Size(84, 23);
            this.reservedButton2.TabIndex = 121;
            this.reservedButton2.Text = "reserved";
            this.reservedButton2.UseVisualStyleBackColor = true;
            //
            // button22
            //
            this.button22.ContextMenuStrip = this.contextMenuStrip1;
            this.button22.Location = new System.Drawing.Point(97, 242);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(84, 23);
            this.button22.TabIndex = 111;
            this.button22.UseVisualStyleBackColor = true;
            //
            // button23
            //
            this.button23.ContextMenuStrip = this.contextMenuStrip1;
            this.button23.Location = new System.Drawing.Point(97, 213);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(84, 23);
            this.button23.TabIndex = 112;
            this.button23.UseVisualStyleBackColor = true;
            //
            // reservedButton3
            //
            this.reservedButton3.ContextMenuStrip = this.contextMenuStrip1;
            this.reservedButton3.Enabled = false;
            this.reservedButton3.Location = new System.Drawing.Point(187, 358);
            this.reservedButton3.Name = "reservedButton3";
            this.reservedButton3.Size = new System.Drawing.Size(84, 23);
            this.reservedButton3.TabIndex = 122;
            this.reservedButton3.Text = "reserved";
            this.reservedButton3.UseVisualStyleBackColor = true;
            //
            // button24
            //
            this.button24.ContextMenuStrip = this.contextMenuStrip1;
            this.button24.Location = new System.Drawing.Point(97, 184);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(84, 23);
            this.button24.TabIndex = 113;
            this.button24.UseVisualStyleBackColor = true;
            //
            // button25
            //
            this.button25.ContextMenuStrip = this.contextMenuStrip1;
            this.button25.Location = new System.Drawing.Point(97, 155);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(84, 23);
            this.button25.TabIndex = 114;
            this.button25.UseVisualStyleBackColor = true;
            //
            // buttonTestParkMessage
            //
            this.buttonTestParkMessage.Enabled = false;
            this.buttonTestParkMessage.Location = new System.Drawing.Point(187, 329);
            this.buttonTestParkMessage.Name = "buttonTestParkMessage";
            this.buttonTestParkMessage.Size = new System.Drawing.Size(84, 23);
            this.buttonTestParkMessage.TabIndex = 123;
            this.buttonTestParkMessage.Text = "Test Park Msg";
            this.buttonTestParkMessage.UseVisualStyleBackColor = true;
            //
            // button26
            //
            this.button26.ContextMenuStrip = this.contextMenuStrip1;
            this.button26.Location = new System.Drawing.Point(97, 126);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(84, 23);
            this.button26.TabIndex = 115;
            this.button26.UseVisualStyleBackColor = true;
            //
            // button27
            //
            this.button27.ContextMenuStrip = this.contextMenuStrip1;
            this.button27.Location = new System.Drawing.Point(97, 97);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(84, 23);
            this.button27.TabIndex = 116;
            this.button27.UseVisualStyleBackColor = true;
            //
            // buttonJoinPark
            //
            this.buttonJoinPark.Enabled = false;
            this.buttonJoinPark.Location = new System.Drawing.Point(187, 300);
            this.buttonJoinPark.Name = "buttonJoinPark";
            this.buttonJoinPark.Size = new System.Drawing.Size(84, 23);
            this.buttonJoinPark.TabIndex = 124;
            this.buttonJoinPark.Text = "Join Park";
            this.buttonJoinPark.UseVisualStyleBackColor = true;
            //
            // button28
            //
            this.button28.ContextMenuStrip = this.contextMenuStrip1;
            this.button28.Location = new System.Drawing.Point(97, 68);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(84, 23);
            this.button28.TabIndex = 117;
            this.button28.UseVisualStyleBackColor = true;
            //
            // button29
            //
            this.button29.ContextMenuStrip = this.contextMenuStrip1;
            this.button29.Location = new System.Drawing.Point(97, 39);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(84, 23);
            this.button29.TabIndex = 118;
            this.button29.UseVisualStyleBackColor = true;
            //
            // buttonClearPark
            //
            this.buttonClearPark.Enabled = false;
            this.buttonClearPark.Location = new System.Drawing.Point(187, 270);
            this.buttonClearPark.Name = "buttonClearPark";
            this.buttonClearPark.Size = new System.Drawing.Size(84, 23);
            this.buttonClearPark.TabIndex = 125;
            this.buttonClearPark.Text = "Clear Park";
            this.buttonClearPark.UseVisualStyleBackColor = true;
            //
            // button30
            //
            this.button30.ContextMenuStrip = this.contextMenuStrip1;
            this.button30.Location = new System.Drawing.Point(97, 10);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(84, 23);
            this.button30.TabIndex = 119;
            this.button30.UseVisualStyleBackColor = true;
            //
            // button15
            //
            this.button15.ContextMenuStrip = this.contextMenuStrip1;
            this.button15.Location = new System.Drawing.Point(7, 10);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(84, 23);
            this.button15.TabIndex = 104;
            this.button15.UseVisualStyleBackColor = true;
            //
            // buttonCompletePark
            //
            this.buttonCompletePark.Enabled = false;
            this.buttonCompletePark.Location = new System.Drawing.Point(187, 242);
            this.buttonCompletePark.Name = "buttonCompletePark";
            this.buttonCompletePark.Size = new System.Drawing.Size(84, 23);
            this.buttonCompletePark.TabIndex = 126;
            this.buttonCompletePark.Text = "Complete Park";
            this.buttonCompletePark.UseVisualStyleBackColor = true;
            //
            // button14
            //
            this.button14.ContextMenuStrip = this.contextMenuStrip1;
            this.button14.Location = new System.Drawing.Point(7, 39);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(84, 23);
            this.button14.TabIndex = 103;
            this.button14.UseVisualStyleBackColor = true;
            //
            // button13
            //
            this.button13.ContextMenuStrip = this.contextMenuStrip1;
            this.button13.Location = new System.Drawing.Point(7, 68);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(84, 23);
            this.button13.TabIndex = 102;
            this.button13.UseVisualStyleBackColor = true;
            //
            // buttonStartPark
            //
            this.buttonStartPark.Enabled = false;
            this.buttonStartPark.Location = new System.Drawing.Point(187, 213);
            this.buttonStartPark.Name = "buttonStartPark";
            this.buttonStartPark.Size = new System.Drawing.Size(84, 23);
            this.buttonStartPark.TabIndex = 127;
            this.buttonStartPark.Text = "Start Park";
            this.buttonStartPark.UseVisualStyleBackColor = true;
            //
            // button12
            //
            this.button12.ContextMenuStrip = this.contextMenuStrip1;
            this.button12.Location = new System.Drawing.Point(7, 97);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(84, 23);
            this.button12.TabIndex = 101;
            this.button12.UseVisualStyleBackColor = true;
            //
            // button11
            //
            this.button11.ContextMenuStrip = this.contextMenuStrip1;
            this.button11.Location = new System.Drawing.Point(7, 126);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(84, 23);
            this.button11.TabIndex = 100;
            this.button11.UseVisualStyleBackColor = true;
            //
            // buttonWork
            //
            this.buttonWork.Enabled = false;
            this.buttonWork.Location = new System.Drawing.Point(187, 184);
            this.buttonWork.Name = "buttonWork";
            this.buttonWork.Size = new System.Drawing.Size(84, 23);
            this.buttonWork.TabIndex = 128;
            this.buttonWork.Text = "Work";
            this.buttonWork.UseVisualStyleBackColor = true;
            //
            // button10
            //
            this.button10.ContextMenuStrip = this.contextMenuStrip1;
            this.button10.Location = new System.Drawing.Point(7, 155);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(84, 23);
            this.button10.TabIndex = 99;
            this.button10.UseVisualStyleBackColor = true;
            //
            // button9
            //
            this.button9.ContextMenuStrip = this.contextMenuStrip1;
            this.button9.Location = new System.Drawing.Point(7, 184);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(84, 23);
            this.button9.TabIndex = 98;
            this.button9.UseVisualStyleBackColor = true;
            //
            // buttonReady
            //
            this.buttonReady.Enabled = false;
            this.buttonReady.Location = new System.Drawing.Point(187, 155);
            this.buttonReady.Name = "buttonReady";
            this.buttonReady.Size = new System.Drawing.Size(84, 23);
            this.buttonReady.TabIndex = 129;
            this.buttonReady.Text = "Ready";
            this.buttonReady.UseVisualStyleBackColor = true;
            //
            // button8
            //
            this.button8.ContextMenuStrip = this.contextMenuStrip1;
            this.button8.Location = new System.Drawing.Point(7, 213);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(84, 23);
            this.button8.TabIndex = 97;
            this.button8.UseVisualStyleBackColor = true;
            //
            // button7
            //
            this.button7.ContextMenuStrip = this.contextMenuStrip1;
            this.button7.Location = new System.Drawing.Point(7, 242);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(84, 23);
            this.button7.TabIndex = 96;
            this.button7.UseVisualStyleBackColor = true;
            //
            // buttonNotReady
            //
            this.buttonNotReady.Enabled = false;
            this.buttonNotReady.Location = new System.Drawing.Point(187, 126);
            this.buttonNotReady.Name = "buttonNotReady";
            this.buttonNotReady.Size = new System.Drawing.Size(84, 23);
            this.buttonNotReady.TabIndex = 130;
            this.buttonNotReady.Text = "Not-Ready";
            this.buttonNotReady.UseVisualStyleBackColor = true;
            //
            // button6
            //
            this.button6.ContextMenuStrip = this.contextMenuStrip1;
            this.button6.Location = new System.Drawing.Point(7, 270);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(84, 23);
            this.button6.TabIndex = 95;
            this.button6.UseVisualStyleBackColor = true;
            //
            // button5
            //
            this.button5.ContextMenuStrip = this.contextMenuStrip1;
            this.button5.Location = new System.Drawing.Point(7, 300);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(84, 23);
            this.button5.TabIndex = 94;
            this.button5.UseVisualStyleBackColor = true;
            //
            // buttonBusy
            //
            this.buttonBusy.Enabled = false;
            this.buttonBusy.Location = new System.Drawing.Point(187, 97);
            this.buttonBusy.Name = "buttonBusy";
            this.buttonBusy.Size = new System.Drawing.Size(84, 23);
            this.buttonBusy.TabIndex = 131;
            this.buttonBusy.Text = "Busy";
            this.buttonBusy.UseVisualStyleBackColor = true;
            //
            // button4
            //
            this.button4.ContextMenuStrip = this.contextMenuStrip1;
            this.button4.Location = new System.Drawing.Point(7, 329);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(84, 23);
            this.button4.TabIndex = 93;
            this.button4.UseVisualStyleBackColor = true;
            //
            // button3
            //
            this.button3.ContextMenuStrip = this.contextMenuStrip1;
            this.button3.Location = new System.Drawing.Point(7, 358);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(84, 23);
            this.button3.TabIndex = 92;
            this.button3.UseVisualStyleBackColor = true;
            //
            // buttonAftercall
            //
            this.buttonAftercall.Enabled = false;
            this.buttonAftercall.Location = new System.Drawing.Point(187, 68);
            this.buttonAftercall.Name = "buttonAftercall";
            this.buttonAftercall.Size = new System.Drawing.Size(84, 23);
            this.buttonAftercall.TabIndex = 132;
            this.buttonAftercall.Text = "After-Call";
            this.buttonAftercall.UseVisualStyleBackColor = true;
            //
            // button2
            //
            this.button2.ContextMenuStrip = this.contextMenuStrip1;
            this.button2.Location = new System.Drawing.Point(6, 387);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(84, 23);
            this.button2.TabIndex = 91;
            this.button2.UseVisualStyleBackColor = true;
            //
            // button1
            //
            this.button1.ContextMenuStrip = this.contextMenuStrip1;
            this.button1.Location = new System.Drawing.Point(6, 416);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(84, 23);
            this.button1.TabIndex = 90;
            this.button1.UseVisualStyleBackColor = true;
            //
            // buttonLogout
            //
            this.buttonLogout.Enabled = false;
            this.buttonLogout.Location = new System.Drawing.Point(187, 39);
            this.buttonLogout.Name = "buttonLogout";
            this.buttonLogout.Size = new System.Drawing.Size(84, 23);
            this.buttonLogout.TabIndex = 133;
            this.buttonLogout.Text = "Logout";
            this.buttonLogout.UseVisualStyleBackColor = true;
            //
            // buttonLogin
            //
            this.buttonLogin.Enabled = false;
            this.buttonLogin.Location = new System.Drawing.Point(187, 10);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(84, 23);
            this.buttonLogin.TabIndex = 134;
            this.buttonLogin.Text = "Login";
            this.buttonLogin.UseVisualStyleBackColor = true;
            //
            // tabPage4
            //
            this.tabPage4.Controls.Add(this.button46);
            this.tabPage4.Controls.Add(this.button47);
            this.tabPage4.Controls.Add(this.button48);
            this.tabPage4.Controls.Add(this.button49);
            this.tabPage4.Controls.Add(this.button61);
            this.tabPage4.Controls.Add(this.button50);
            this.tabPage4.Controls.Add(this.button51);
            this.tabPage4.Controls.Add(this.button62);
            this.tabPage4.Controls.Add(this.button52);
            this.tabPage4.Controls.Add(this.button53);
            this.tabPage4.Controls.Add(this.button63);
            this.tabPage4.Controls.Add(this.button54);
            this.tabPage4.Controls.Add(this.button55);
            this.tabPage4.Controls.Add(this.button64);
            this.tabPage4.Controls.Add(this.button56);
            this.tabPage4.Controls.Add(this.button57);
            this.tabPage4.Controls.Add(this.button65);
            this.tabPage4.Controls.Add(this.button58);
            this.tabPage4.Controls.Add(this.button59);
            this.tabPage4.Controls.Add(this.button66);
            this.tabPage4.Controls.Add(this.button60);
            this.tabPage4.Controls.Add(this.button45);
            this.tabPage4.Controls.Add(this.button67);
            this.tabPage4.Controls.Add(this.button44);
            this.tabPage4.Controls.Add(this.button43);
            this.tabPage4.Controls.Add(this.button68);
            this.tabPage4.Controls.Add(this.button42);
            this.tabPage4.Controls.Add(this.button41);
            this.tabPage4.Controls.Add(this.button69);
            this.tabPage4.Controls.Add(this.button40);
            this.tabPage4.Controls.Add(this.button39);
            this.tabPage4.Controls.Add(this.button70);
            this.tabPage4.Controls.Add(this.button38);
            this.tabPage4.Controls.Add(this.button37);
            this.tabPage4.Controls.Add(this.button71);
            this.tabPage4.Controls.Add(this.button36);
            this.tabPage4.Controls.Add(this.button35);
            this.tabPage4.Controls.Add(this.button72);
            this.tabPage4.Controls.Add(this.button34);
            this.tabPage4.Controls.Add(this.button33);
            this.tabPage4.Controls.Add(this.button73);
            this.tabPage4.Controls.Add(this.button32);
            this.tabPage4.Controls.Add(this.button31);
            this.tabPage4.Controls.Add(this.button74);
            this.tabPage4.Controls.Add(this.button75);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(278, 449);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Page 2";
            this.tabPage4.UseVisualStyleBackColor = true;
            //
            // button46
            //
            this.button46.ContextMenuStrip = this.contextMenuStrip1;
            this.button46.Location = new System.Drawing.Point(97, 416);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(84, 23);
            this.button46.TabIndex = 150;
            this.button46.UseVisualStyleBackColor = true;
            //
            // button47
            //
            this.button47.ContextMenuStrip = this.contextMenuStrip1;
            this.button47.Location = new System.Drawing.Point(97, 387);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(84, 23);
            this.button47.TabIndex = 151;
            this.button47.UseVisualStyleBackColor = true;
            //
            // button48
            //
            this.button48.ContextMenuStrip = this.contextMenuStrip1;
            this.button48.Location = new System.Drawing.Point(97, 358);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(84, 23);
            this.button48.TabIndex = 152;
            this.button48.UseVisualStyleBackColor = true;
            //
            // button49
            //
            this.button49.ContextMenuStrip = this.contextMenuStrip1;
            this.button49.Location = new System.Drawing.Point(97, 329);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(84, 23);
            this.button49.TabIndex = 153;
            this.button49.UseVisualStyleBackColor = true;
            //
            // button61
            //
            this.button61.ContextMenuStrip = this.contextMenuStrip1;
            this.button61.Location = new System.Drawing.Point(187, 416);
            this.button61.Name = "button61";
            this.button61.Size = new System.Drawing.Size(84, 23);
            this.button61.TabIndex = 165;
            this.button61.UseVisualStyleBackColor = true;
            //
            // button50
            //
            this.button50.ContextMenuStrip = this.contextMenuStrip1;
            this.button50.Location = new System.Drawing.Point(97, 300);
            this.button50.Name = "button50";
            this.button50.Size = new System.Drawing.Size(84, 23);
            this.button50.TabIndex = 154;
            this.button50.UseVisualStyleBackColor = true;
            //
            // button51
            //
            this.button51.ContextMenuStrip = this.contextMenuStrip1;
            this.button51.Location = new System.Drawing.Point(97, 270);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(84, 23);
            this.button51.TabIndex = 155;
            this.button51.UseVisualStyleBackColor = true;
            //
            // button62
            //
            this.button62.ContextMenuStrip = this.contextMenuStrip1;
            this.button62.Location = new System.Drawing.Point(187, 387);
            this.button62.Name = "button62";
            this.button62.Size = new System.Drawing.Size(84, 23);
            this.button62.TabIndex = 166;
            this.button62.UseVisualStyleBackColor = true;
            //
            // button52
            //
            this.button52.ContextMenuStrip = this.contextMenuStrip1;
            this.button52.Location = new System.Drawing.Point(97, 242);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(84, 23);
            this.button52.TabIndex = 156;
            this.button52.UseVisualStyleBackColor = true;
            //
            // button53
            //
            this.button53.ContextMenuStrip = this.contextMenuStrip1;
            this.button53.Location = new System.Drawing.Point(97, 213);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(84, 23);
            this.button53.TabIndex = 157;
            this.button53.UseVisualStyleBackColor = true;
            //
            // button63
            //
            this.button63.ContextMenuStrip = this.contextMenuStrip1;
            this.button63.Location = new System.Drawing.Point(187, 358);
            this.button63.Name = "button63";
            this.button63.Size = new System.Drawing.Size(84, 23);
            this.button63.TabIndex = 167;
            this.button63.UseVisualStyleBackColor = true;
            //
            // button54
            //
            this.button54.ContextMenuStrip = this.contextMenuStrip1;
            this.button54.Location = new System.Drawing.Point(97, 184);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(84, 23);
            this.button54.TabIndex = 158;
            this.button54.UseVisualStyleBackColor = true;
            //
            // button55
            //
            this.button55.ContextMenuStrip = this.contextMenuStrip1;
            this.button55.Location = new System.Drawing.Point(97, 155);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(84, 23);
            this.button55.TabIndex = 159;
            this.button55.UseVisualStyleBackColor = true;
            //
            // button64
            //
            this.button64.ContextMenuStrip = this.contextMenuStrip1;
            this.button64.Location = new System.Drawing.Point(187, 329);
            this.button64.Name = "button64";
            this.button64.Size = new System.Drawing.Size(84, 23);
            this.button64.TabIndex = 168;
            this.button64.UseVisualStyleBackColor = true;
            //
            // button56
            //
            this.button56.ContextMenuStrip = this.contextMenuStrip1;
            this.button56.Location = new System.Drawing.Point(97, 126);
            this.button56.Name = "button56";
            this.button56.Size = new System.Drawing.Size(84, 23);
            this.button56.TabIndex = 160;
            this.button56.UseVisualStyleBackColor = true;
            //
            // button57
            //
            this.button57.ContextMenuStrip = this.contextMenuStrip1;
            this.button57.Location = new System.Drawing.Point(97, 97);
            this.button57.Name = "button57";
            this.button57.Size = new System.Drawing.Size(84, 23);
            this.button57.TabIndex = 161;
            this.button57.UseVisualStyleBackColor = true;
            //
            // button65
            //
            this.button65.ContextMenuStrip = this.contextMenuStrip1;
            this.button65.Location = new System.Drawing.Point(187, 300);
            this.button65.Name = "button65";
            this.button65.Size = new System.Drawing.Size(84, 23);
            this.button65.TabIndex = 169;
            this.button65.UseVisualStyleBackColor = true;
            //
            // button58
            //
            this.button58.ContextMenuStrip = this.contextMenuStrip1;
            this.button58.Location = new System.Drawing.Point(97, 68);
            this.button58.Name = "button58";
            this.button58.Size = new System.Drawing.Size(84, 23);
            this.button58.TabIndex = 162;
            this.button58.UseVisualStyleBackColor = true;
            //
            // button59
            //
            this.button59.ContextMenuStrip = this.contextMenuStrip1;
            this.button59.Location = new System.Drawing.Point(97, 39);
            this.button59.Name = "button59";
            this.button59.Size = new System.Drawing.Size(84, 23);
            this.button59.TabIndex = 163;
            this.button59.UseVisualStyleBackColor = true;
            //
            // button66
            //
            this.button66.ContextMenuStrip = this.contextMenuStrip1;
            this.button66.Location = new System.Drawing.Point(187, 270);
            this.button66.Name = "button66";
            this.button66.Size = new System.Drawing.Size(84, 23);
            this.button66.TabIndex = 170;
            this.button66.UseVisualStyleBackColor = true;
            //
            // button60
            //
            this.button60.ContextMenuStrip = this.contextMenuStrip1;
            this.button60.Location = new System.Drawing.Point(97, 10);
            this.button60.Name = "button60";
            this.button60.Size = new System.Drawing.Size(84, 23);
            this.button60.TabIndex = 164;
            this.button60.UseVisualStyleBackColor = true;
            //
            // button45
            //
            this.button45.ContextMenuStrip = this.contextMenuStrip1;
            this.button45.Location = new System.Drawing.Point(7, 10);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(84, 23);
            this.button45.TabIndex = 149;
            this.button45.UseVisualStyleBackColor = true;
            //
            // button67
            //
            this.button67.ContextMenuStrip = this.contextMenuStrip1;
            this.button67.Location = new System.Drawing.Point(187, 242);
            this.button67.Name = "button67";
            this.button67.Size = new System.Drawing.Size(84, 23);
            this.button67.TabIndex = 171;
            this.button67.UseVisualStyleBackColor = true;
            //
            // button44
            //
            this.button44.ContextMenuStrip = this.contextMenuStrip1;
            this.button44.Location = new System.Drawing.Point(7, 39);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(84, 23);
            this.button44.TabIndex = 148;
            this.button44.UseVisualStyleBackColor = true;
            //
            // button43
            //
            this.button43.ContextMenuStrip = this.contextMenuStrip1;
            this.button43.Location = new System.Drawing.Point(7, 68);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(84, 23);
            this.button43.TabIndex = 147;
            this.button43.UseVisualStyleBackColor = true;
            //
            // button68
            //
            this.button68.ContextMenuStrip = this.contextMenuStrip1;
            this.button68.Location = new System.Drawing.Point(187, 213);
            this.button68.Name = "button68";
            this.button68.Size = new System.Drawing.Size(84, 23);
            this.button68.TabIndex = 172;
            this.button68.UseVisualStyleBackColor = true;
            //
            // button42
            //
            this.button42.ContextMenuStrip = this.contextMenuStrip1;
            this.button42.Location = new System.Drawing.Point(7, 97);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(84, 23);
            this.button42.TabIndex = 146;
            this.button42.UseVisualStyleBackColor = true;
            //
            // button41
            //
            this.button41.ContextMenuStrip = this.contextMenuStrip1;
            this.button41.Location = new System.Drawing.Point(7, 126);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(84, 23);
            this.button41.TabIndex = 145;
            this.button41.UseVisualStyleBackColor = true;
            //
            // button69
            //
            this.button69.ContextMenuStrip = this.contextMenuStrip1;
            this.button69.Location = new System.Drawing.Point(187, 184);
            this.button69.Name = "button69";
            this.button69.Size = new System.Drawing.Size(84, 23);
            this.button69.TabIndex = 173;
            this.button69.UseVisualStyleBackColor = true;
            //
            // button40
            //
            this.button40.ContextMenuStrip = this.contextMenuStrip1;
            this.button40.Location = new System.Drawing.Point(7, 155);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(84, 23);
            this.button40.TabIndex = 144;
            this.button40.UseVisualStyleBackColor = true;
            //
            // button39
            //
            this.button39.ContextMenuStrip = this.contextMenuStrip1;
            this.button39.Location = new System.Drawing.Point(7, 184);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(84, 23);
            this.button39.TabIndex = 143;
            this.button39.UseVisualStyleBackColor = true;
            //
            // button70
            //
            this.button70.ContextMenuStrip = this.contextMenuStrip1;
            this.button70.Location = new System.Drawing.Point(187, 155);
            this.button70.Name = "button70";
            this.button70.Size = new System.Drawing.Size(84, 23);
            this.button70.TabIndex = 174;
            this.button70.UseVisualStyleBackColor = true;
            //
            // button38
            //
            this.button38.ContextMenuStrip = this.contextMenuStrip1;
            this.button38.Location = new System.Drawing.Point(7, 213);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(84, 23);
            this.button38.TabIndex = 142;
            this.button38.UseVisualStyleBackColor = true;
            //
            // button37
            //
            this.button37.ContextMenuStrip = this.contextMenuStrip1;
            this.button37.Location = new System.Drawing.Point(7, 242);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(84, 23);
            this.button37.TabIndex = 141;
            this.button37.UseVisualStyleBackColor = true;
            //
            // button71
            //
            this.button71.ContextMenuStrip = this.contextMenuStrip1;
            this.button71.Location = new System.Drawing.Point(187, 126);
            this.button71.Name = "button71";
            this.button71.Size = new System.Drawing.Size(84, 23);
            this.button71.TabIndex = 175;
            this.button71.UseVisualStyleBackColor = true;
            //
            // button36
            //
            this.button36.ContextMenuStrip = this.contextMenuStrip1;
            this.button36.Location = new System.Drawing.Point(7, 270);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(84, 23);
            this.button36.TabIndex = 140;
            this.button36.UseVisualStyleBackColor = true;
            //
            // button35
            //
            this.button35.ContextMenuStrip = this.contextMenuStrip1;
            this.button35.Location = new System.Drawing.Point(7, 300);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(84, 23);
            this.button35.TabIndex = 139;
            this.button35.UseVisualStyleBackColor = true;
            //
            // button72
            //
            this.button72.ContextMenuStrip = this.contextMenuStrip1;
            this.button72.Location = new System.Drawing.Point(187, 97);
            this.button72.Name = "button72";
            this.button72.Size = new System.Drawing.Size(84, 23);
            this.button72.TabIndex = 176;
            this.button72.UseVisualStyleBackColor = true;
            //
            // button34
            //
            this.button34.ContextMenuStrip = this.contextMenuStrip1;
            this.button34.Location = new System.Drawing.Point(7, 329);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(84, 23);
            this.button34.TabIndex = 138;
            this.button34.UseVisualStyleBackColor = true;
            //
            // button33
            //
            this.button33.ContextMenuStrip = this.contextMenuStrip1;
            this.button33.Location = new System.Drawing.Point(7, 358);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(84, 23);
            this.button33.TabIndex = 137;
            this.button33.UseVisualStyleBackColor = true;
            //
            // button73
            //
            this.button73.ContextMenuStrip = this.contextMenuStrip1;
            this.button73.Location = new System.Drawing.Point(187, 68);
            this.button73.Name = "button73";
            this.button73.Size = new System.Drawing.Size(84, 23);
            this.button73.TabIndex = 177;
            this.button73.UseVisualStyleBackColor = true;
            //
            // button32
            //
            this.button32.ContextMenuStrip = this.contextMenuStrip1;
            this.button32.Location = new System.Drawing.Point(6, 387);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(84, 23);
            this.button32.TabIndex = 136;
            this.button32.UseVisualStyleBackColor = true;
            //
            // button31
            //
            this.button31.ContextMenuStrip = this.contextMenuStrip1;
            this.button31.Location = new System.Drawing.Point(6, 416);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(84, 23);
            this.button31.TabIndex = 135;
            this.button31.UseVisualStyleBackColor = true;
            //
            // button74
            //
            this.button74.ContextMenuStrip = this.contextMenuStrip1;
            this.button74.Location = new System.Drawing.Point(187, 39);
            this.button74.Name = "button74";
            this.button74.Size = new System.Drawing.Size(84, 23);
            this.button74.TabIndex = 178;
            this.button74.UseVisualStyleBackColor = true;
            //
            // button75
            //
            this.button75.ContextMenuStrip = this.contextMenuStrip1;
            this.button75.Location = new System.Drawing.Point(187, 10);
            this.button75.Name = "button75";
            this.button75.Size = new System.Drawing.Size(84, 23);
            this.button75.TabIndex = 179;
            this.button75.UseVisualStyleBackColor = true;
            //
            // tabPage5
            //
            this.tabPage5.Controls.Add(this.button91);
            this.tabPage5.Controls.Add(this.button92);
            this.tabPage5.Controls.Add(this.button93);
            this.tabPage5.Controls.Add(this.button94);
            this.tabPage5.Controls.Add(this.button106);
            this.tabPage5.Controls.Add(this.button95);
            this.tabPage5.Controls.Add(this.button96);
            this.tabPage5.Controls.Add(this.button107);
            this.tabPage5.Controls.Add(this.button97);
            this.tabPage5.Controls.Add(this.button98);
            this.tabPage5.Controls.Add(this.button108);
            this.tabPage5.Controls.Add(this.button99);
            this.tabPage5.Controls.Add(this.button100);
            this.tabPage5.Controls.Add(this.button109);
            this.tabPage5.Controls.Add(this.button101);
            this.tabPage5.Controls.Add(this.button102);
            this.tabPage5.Controls.Add(this.button110);
            this.tabPage5.Controls.Add(this.button103);
            this.tabPage5.Controls.Add(this.button104);
            this.tabPage5.Controls.Add(this.button111);
            this.tabPage5.Controls.Add(this.button105);
            this.tabPage5.Controls.Add(this.button90);
            this.tabPage5.Controls.Add(this.button112);
            this.tabPage5.Controls.Add(this.button89);
            this.tabPage5.Controls.Add(this.button88);
            this.tabPage5.Controls.Add(this.button113);
            this.tabPage5.Controls.Add(this.button87);
            this.tabPage5.Controls.Add(this.button86);
            this.tabPage5.Controls.Add(this.button114);
            this.tabPage5.Controls.Add(this.button85);
            this.tabPage5.Controls.Add(this.button84);
            this.tabPage5.Controls.Add(this.button115);
            this.tabPage5.Controls.Add(this.button83);
            this.tabPage5.Controls.Add(this.button82);
            this.tabPage5.Controls.Add(this.button116);
            this.tabPage5.Controls.Add(this.button81);
            this.tabPage5.Controls.Add(this.button80);
            this.tabPage5.Controls.Add(this.button117);
            this.tabPage5.Controls.Add(this.button79);
            this.tabPage5.Controls.Add(this.button78);
            this.tabPage5.Controls.Add(this.button118);
            this.tabPage5.Controls.Add(this.button77);
            this.tabPage5.Controls.Add(this.button76);
            this.tabPage5.Controls.Add(this.button119);
            this.tabPage5.Controls.Add(this.button120);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(278, 449);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Page 3";
            this.tabPage5.UseVisualStyleBackColor = true;
            //
            // button91
            //
            this.button91.ContextMenuStrip = this.contextMenuStrip1;
            this.button91.Location = new System.Drawing.Point(97, 416);
            this.button91.Name = "button91";
            this.button91.Size = new System.Drawing.Size(84, 23);
            this.button91.TabIndex = 195;
            this.button91.UseVisualStyleBackColor = true;
            //
            // button92
            //
            this.button92.ContextMenuStrip = this.contextMenuStrip1;
            this.button92.Location = new System.Drawing.Point(97, 387);
            this.button92.Name = "button92";
            this.button92.Size = new System.Drawing.Size(84, 23);
            this.button92.TabIndex = 196;
            this.button92.UseVisualStyleBackColor = true;
            //
            // button93
            //
            this.button93.ContextMenuStrip = this.contextMenuStrip1;
            this.button93.Location = new System.Drawing.Point(97, 358);
            this.button93.Name = "button93";
            this.button93.Size = new System.Drawing.Size(84, 23);
            this.button93.TabIndex = 197;
            this.button93.UseVisualStyleBackColor = true;
            //
            // button94
            //
            this.button94.ContextMenuStrip = this.contextMenuStrip1;
            this.button94.Location = new System.Drawing.Point(97, 329);
            this.button94.Name = "button94";
            this.button94.Size = new System.Drawing.Size(84, 23);
            this.button94.TabIndex = 198;
            this.button94.UseVisualStyleBackColor = true;
            //
            // button106
            //
            this.button106.ContextMenuStrip = this.contextMenuStrip1;
            this.button106.Location = new System.Drawing.Point(187, 416);
            this.button106.Name = "button106";
            this.button106.Size = new System.Drawing.Size(84, 23);
            this.button106.TabIndex = 210;
            this.button106.UseVisualStyleBackColor = true;
            //
            // button95
            //
            this.button95.ContextMenuStrip = this.contextMenuStrip1;
            this.button95.Location = new System.Drawing.Point(97, 300);
            this.button95.Name = "button95";
            this.button95.Size = new System.Drawing.Size(84, 23);
            this.button95.TabIndex = 199;
            this.button95.UseVisualStyleBackColor = true;
            //
            // button96
            //
            this.button96.ContextMenuStrip = this.contextMenuStrip1;
            this.button96.Location = new System.Drawing.Point(97, 270);
            this.button96.Name = "button96";
            this.button96.Size = new System.Drawing.Size(84, 23);
            this.button96.TabIndex = 200;
            this.button96.UseVisualStyleBackColor = true;
            //
            // button107
            //
            this.button107.ContextMenuStrip = this.contextMenuStrip1;
            this.button107.Location = new System.Drawing.Point(187, 387);
            this.button107.Name = "button107";
            this.button107.Size = new System.Drawing.Size(84, 23);
            this.button107.TabIndex = 211;
            this.button107.UseVisualStyleBackColor = true;
            //
            // button97
            //
            this.button97.ContextMenuStrip = this.contextMenuStrip1;
            this.button97.Location = new System.Drawing.Point(97, 242);
            this.button97.Name = "button97";
            this.button97.Size = new System.Drawing.Size(84, 23);
            this.button97.TabIndex = 201;
            this.button97.UseVisualStyleBackColor = true;
            //
            // button98
            //
            this.button98.ContextMenuStrip = this.contextMenuStrip1;
            this.button98.Location = new System.Drawing.Point(97, 213);
            this.button98.Name = "button98";
            this.button98.Size = new System.Drawing.Size(84, 23);
            this.button98.TabIndex = 202;
            this.button98.UseVisualStyleBackColor = true;
            //
            // button108
            //
            this.button108.ContextMenuStrip = this.contextMenuStrip1;
            this.button108.Location = new System.Drawing.Point(187, 358);
            this.button108.Name = "button108";
            this.button108.Size = new System.Drawing.Size(84, 23);
            this.button108.TabIndex = 212;
            this.button108.UseVisualStyleBackColor = true;
            //
            // button99
            //
            this.button99.ContextMenuStrip = this.contextMenuStrip1;
            this.button99.Location = new System.Drawing.Point(97, 184);
            this.button99.Name = "button99";
            this.button99.Size = new System.Drawing.Size(84, 23);
            this.button99.TabIndex = 203;
            this.button99.UseVisualStyleBackColor = true;
            //
            // button100
            //
            this.button100.ContextMenuStrip = this.contextMenuStrip1;
            this.button100.Location = new System.Drawing.Point(97, 155);
            this.button100.Name = "button100";
            this.button100.Size = new System.Drawing.Size(84, 23);
            this.button100.TabIndex = 204;
            this.button100.UseVisualStyleBackColor = true;
            //
            // button109
            //
            this.button109.ContextMenuStrip = this.contextMenuStrip1;
            this.button109.Location = new System.Drawing.Point(187, 329);
            this.button109.Name = "button109";
            this.button109.Size = new System.Drawing.Size(84, 23);
            this.button109.TabIndex = 213;
            this.button109.UseVisualStyleBackColor = true;
            //
            // button101
            //
            this.button101.ContextMenuStrip = this.contextMenuStrip1;
            this.button101.Location = new System.Drawing.Point(97, 126);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(84, 23);
            this.button101.TabIndex = 205;
            this.button101.UseVisualStyleBackColor = true;
            //
            // button102
            //
            this.button102.ContextMenuStrip = this.contextMenuStrip1;
            this.button102.Location = new System.Drawing.Point(97, 97);
            this.button102.Name = "button102";
            this.button102.Size = new System.Drawing.Size(84, 23);
            this.button102.TabIndex = 206;
            this.button102.UseVisualStyleBackColor = true;
            //
            // button110
            //
            this.button110.ContextMenuStrip = this.contextMenuStrip1;
            this.button110.Location = new System.Drawing.Point(187, 300);
            this.button110.Name = "button110";
            this.button110.Size = new System.Drawing.Size(84, 23);
            this.button110.TabIndex = 214;
            this.button110.UseVisualStyleBackColor = true;
            //
            // button103
            //
            this.button103.ContextMenuStrip = this.contextMenuStrip1;
            this.button103.Location = new System.Drawing.Point(97, 68);
            this.button103.Name = "button103";
            this.button103.Size = new System.Drawing.Size(84, 23);
            this.button103.TabIndex = 207;
            this.button103.UseVisualStyleBackColor = true;
            //
            // button104
            //
            this.button104.ContextMenuStrip = this.contextMenuStrip1;
            this.button104.Location = new System.Drawing.Point(97, 39);
            this.button104.Name = "button104";
            this.button104.Size = new System.Drawing.Size(84, 23);
            this.button104.TabIndex = 208;
            this.button104.UseVisualStyleBackColor = true;
            //
            // button111
            //
            this.button111.ContextMenuStrip = this.contextMenuStrip1;
            this.button111.Location = new System.Drawing.Point(187, 270);
            this.button111.Name = "button111";
            this.button111.Size = new System.Drawing.Size(84, 23);
            this.button111.TabIndex = 215;
            this.button111.UseVisualStyleBackColor = true;
            //
            // button105
            //
            this.button105.ContextMenuStrip = this.contextMenuStrip1;
            this.button105.Location = new System.Drawing.Point(97, 10);
            this.button105.Name = "button105";
            this.button105.Size = new System.Drawing.Size(84, 23);
            this.button105.TabIndex = 209;
            this.button105.UseVisualStyleBackColor = true;
            //
            // button90
            //
            this.button90.ContextMenuStrip = this.contextMenuStrip1;
            this.button90.Location = new System.Drawing.Point(7, 10);
            this.button90.Name = "button90";
            this.button90.Size = new System.Drawing.Size(84, 23);
            this.button90.TabIndex = 194;
            this.button90.UseVisualStyleBackColor = true;
            //
            // button112
            //
            this.button112.ContextMenuStrip = this.contextMenuStrip1;
            this.button112.Location = new System.Drawing.Point(187, 242);
            this.button112.Name = "button112";
            this.button112.Size = new System.Drawing.Size(84, 23);
            this.button112.TabIndex = 216;
            this.button112.UseVisualStyleBackColor = true;
            //
            // button89
            //
            this.button89.ContextMenuStrip = this.contextMenuStrip1;
            this.button89.Location = new System.Drawing.Point(7, 39);
            this.button89.Name = "button89";
            this.button89.Size = new System.Drawing.Size(84, 23);
            this.button89.TabIndex = 193;
            this.button89.UseVisualStyleBackColor = true;
            //
            // button88
            //
            this.button88.ContextMenuStrip = this.contextMenuStrip1;
            this.button88.Location = new System.Drawing.Point(7, 68);
            this.button88.Name = "button88";
            this.button88.Size = new System.Drawing.Size(84, 23);
            this.button88.TabIndex = 192;
            this.button88.UseVisualStyleBackColor = true;
            //
            // button113
            //
            this.button113.ContextMenuStrip = this.contextMenuStrip1;
            this.button113.Location = new System.Drawing.Point(187, 213);
            this.button113.Name = "button113";
            this.button113.Size = new System.Drawing.Size(84, 23);
            this.button113.TabIndex = 217;
            this.button113.UseVisualStyleBackColor = true;
            //
            // button87
            //
            this.button87.ContextMenuStrip = this.contextMenuStrip1;
            this.button87.Location = new System.Drawing.Point(7, 97);
            this.button87.Name = "button87";
            this.button87.Size = new System.Drawing.Size(84, 23);
            this.button87.TabIndex = 191;
            this.button87.UseVisualStyleBackColor = true;
            //
            // button86
            //
            this.button86.ContextMenuStrip = this.contextMenuStrip1;
            this.button86.Location = new System.Drawing.Point(7, 126);
            this.button86.Name = "button86";
            this.button86.Size = new System.Drawing.Size(84, 23);
            this.button86.TabIndex = 190;
            this.button86.UseVisualStyleBackColor = true;
            //
            // button114
            //
            this.button114.ContextMenuStrip = this.contextMenuStrip1;
            this.button114.Location = new System.Drawing.Point(187, 184);
            this.button114.Name = "button114";
            this.button114.Size = new System.Drawing.Size(84, 23);
            this.button114.TabIndex = 218;
            this.button114.UseVisualStyleBackColor = true;
            //
            // button85
            //
            this.button85.ContextMenuStrip = this.contextMenuStrip1;
            this.button85.Location = new System.Drawing.Point(7, 155);
            this.button85.Name = "button85";
            this.button85.Size = new System.Drawing.Size(84, 23);
            this.button85.TabIndex = 189;
            this.button85.UseVisualStyleBackColor = true;
            //
            // button84
            //
            this.button84.ContextMenuStrip = this.contextMenuStrip1;
            this.button84.Location = new System.Drawing.Point(7, 184);
            this.button84.Name = "button84";
            this.button84.Size = new System.Drawing.Size(84, 23);
            this.button84.TabIndex = 188;
            this.button84.UseVisualStyleBackColor = true;
            //
            // button115
            //
            this.button115.ContextMenuStrip = this.contextMenuStrip1;
            this.button115.Location = new System.Drawing.Point(187, 155);
            this.button115.Name = "button115";
            this.button115.Size = new System.Drawing.Size(84, 23);
            this.button115.TabIndex = 219;
            this.button115.UseVisualStyleBackColor = true;
            //
            // button83
            //
            this.button83.ContextMenuStrip = this.contextMenuStrip1;
            this.button83.Location = new System.Drawing.Point(7, 213);
            this.button83.Name = "button83";
            this.button83.Size = new System.Drawing.Size(84, 23);
            this.button83.TabIndex = 187;
            this.button83.UseVisualStyleBackColor = true;
            //
            // button82
            //
            this.button82.ContextMenuStrip = this.contextMenuStrip1;
            this.button82.Location = new System.Drawing.Point(7, 242);
            this.button82.Name = "button82";
            this.button82.Size = new System.Drawing.Size(84, 23);
            this.button82.TabIndex = 186;
            this.button82.UseVisualStyleBackColor = true;
            //
            // button116
            //
            this.button116.ContextMenuStrip = this.contextMenuStrip1;
            this.button116.Location = new System.Drawing.Point(187, 126);
            this.button116.Name = "button116";
            this.button116.Size = new System.Drawing.Size(84, 23);
            this.button116.TabIndex = 220;
            this.button116.UseVisualStyleBackColor = true;
            //
            // button81
            //
            this.button81.ContextMenuStrip = this.contextMenuStrip1;
            this.button81.Location = new System.Drawing.Point(7, 270);
            this.button81.Name = "button81";
            this.button81.Size = new System.Drawing.Size(84, 23);
            this.button81.TabIndex = 185;
            this.button81.UseVisualStyleBackColor = true;
            //
            // button80
            //
            this.button80.ContextMenuStrip = this.contextMenuStrip1;
            this.button80.Location = new System.Drawing.Point(7, 300);
            this.button80.Name = "button80";
            this.button80.Size = new System.Drawing.Size(84, 23);
            this.button80.TabIndex = 184;
            this.button80.UseVisualStyleBackColor = true;
            //
            // button117
            //
            this.button117.ContextMenuStrip = this.contextMenuStrip1;
            this.button117.Location = new System.Drawing.Point(187, 97);
            this.button117.Name = "button117";
            this.button117.Size = new System.Drawing.Size(84, 23);
            this.button117.TabIndex = 221;
            this.button117.UseVisualStyleBackColor = true;
            //
            // button79
            //
            this.button79.ContextMenuStrip = this.contextMenuStrip1;
            this.button79.Location = new System.Drawing.Point(7, 329);
            this.button79.Name = "button79";
            this.button79.Size = new System.Drawing.Size(84, 23);
            this.button79.TabIndex = 183;
            this.button79.UseVisualStyleBackColor = true;
            //
            // button78
            //
            this.button78.ContextMenuStrip = this.contextMenuStrip1;
            this.button78.Location = new System.Drawing.Point(7, 358);
            this.button78.Name = "button78";
            this.button78.Size = new System.Drawing.Size(84, 23);
            this.button78.TabIndex = 182;
            this.button78.UseVisualStyleBackColor = true;
            //
            // button118
            //
            this.button118.ContextMenuStrip = this.contextMenuStrip1;
            this.button118.Location = new System.Drawing.Point(187, 68);
            this.button118.Name = "button118";
            this.button118.Size = new System.Drawing.Size(84, 23);
            this.button118.TabIndex = 222;
            this.button118.UseVisualStyleBackColor = true;
            //
            // button77
            //
            this.button77.ContextMenuStrip = this.contextMenuStrip1;
            this.button77.Location = new System.Drawing.Point(6, 387);
            this.button77.Name = "button77";
            this.button77.Size = new System.Drawing.Size(84, 23);
            this.button77.TabIndex = 181;
            this.button77.UseVisualStyleBackColor = true;
            //
            // button76
            //
            this.button76.ContextMenuStrip = this.contextMenuStrip1;
            this.button76.Location = new System.Drawing.Point(6, 416);
            this.button76.Name = "button76";
            this.button76.Size = new System.Drawing.Size(84, 23);
            this.button76.TabIndex = 180;
            this.button76.UseVisualStyleBackColor = true;
            //
            // button119
            //
            this.button119.ContextMenuStrip = this.contextMenuStrip1;
            this.button119.Location = new System.Drawing.Point(187, 39);
            this.button119.Name = "button119";
            this.button119.Size = new System.Drawing.Size(84, 23);
            this.button119.TabIndex = 223;
            this.button119.UseVisualStyleBackColor = true;
            //
            // button120
            //
            this.button120.ContextMenuStrip = this.contextMenuStrip1;
            this.button120.Location = new System.Drawing.Point(187, 10);
            this.button120.Name = "button120";
            this.button120.Size = new System.Drawing.Size(84, 23);
            this.button120.TabIndex = 224;
            this.button120.UseVisualStyleBackColor = true;
            //
            // editButton
            //
            this.editButton.Location = new System.Drawing.Point(313, 202);
            this.editButton.Margin = new System.Windows.Forms.Padding(2);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(119, 24);
            this.editButton.TabIndex = 52;
            this.editButton.Text = "Edit...";
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            //
            // tabPage6
            //
            this.tabPage6.Controls.Add(this.consultRetrieveParkCheckBox);
            this.tabPage6.Controls.Add(this.parkDateTimeFormatLabel);
            this.tabPage6.Controls.Add(this.parkinglotSiteNameLabel);
            this.tabPage6.Controls.Add(this.retrieveParkExtensionLabel);
            this.tabPage6.Controls.Add(this.parkinglotURILabel);
            this.tabPage6.Controls.Add(this.parkinglotSiteNameTextBox);
            this.tabPage6.Controls.Add(this.parkDateTimeFormatTextBox);
            this.tabPage6.Controls.Add(this.retrieveParkExtensionTextBox);
            this.tabPage6.Controls.Add(this.parkinglotURITextBox);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(574, 486);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "Parkinglot";
            this.tabPage6.UseVisualStyleBackColor = true;
            //
            // consultRetrieveParkCheckBox
            //
            this.consultRetrieveParkCheckBox.AutoSize = true;
            this.consultRetrieveParkCheckBox.Location = new System.Drawing.Point(186, 169);
            this.consultRetrieveParkCheckBox.Name = "consultRetrieveParkCheckBox";
            this.consultRetrieveParkCheckBox.Size = new System.Drawing.Size(161, 17);
            this.consultRetrieveParkCheckBox.TabIndex = 25;
            this.consultRetrieveParkCheckBox.Tag = "ConsultRetrieveParkedCall";
            this.consultRetrieveParkCheckBox.Text = "Consult Retrieve Parked Call";
            this.consultRetrieveParkCheckBox.UseVisualStyleBackColor = true;
            //
            // parkDateTimeFormatLabel
            //
            this.parkDateTimeFormatLabel.AutoSize = true;
            this.parkDateTimeFormatLabel.Location = new System.Drawing.Point(65, 136);
            this.parkDateTimeFormatLabel.Name = "parkDateTimeFormatLabel";
            this.parkDateTimeFormatLabel.Size = new System.Drawing.Size(116, 13);
            this.parkDateTimeFormatLabel.TabIndex = 23;
            this.parkDateTimeFormatLabel.Text = "Park DateTime Format:";
            this.parkDateTimeFormatLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // parkinglotSiteNameLabel
            //
            this.parkinglotSiteNameLabel.AutoSize = true;
            this.parkinglotSiteNameLabel.Location = new System.Drawing.Point(122, 51);
            this.parkinglotSiteNameLabel.Name = "parkinglotSiteNameLabel";
            this.parkinglotSiteNameLabel.Size = new System.Drawing.Size(59, 13);
            this.parkinglotSiteNameLabel.TabIndex = 22;
            this.parkinglotSiteNameLabel.Text = "Site Name:";
            this.parkinglotSiteNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // retrieveParkExtensionLabel
            //
            this.retrieveParkExtensionLabel.AutoSize = true;
            this.retrieveParkExtensionLabel.Location = new System.Drawing.Point(8, 100);
            this.retrieveParkExtensionLabel.Name = "retrieveParkExtensionLabel";
            this.retrieveParkExtensionLabel.Size = new System.Drawing.Size(173, 13);
            this.retrieveParkExtensionLabel.TabIndex = 20;
            this.retrieveParkExtensionLabel.Text = "Default Extension to Retrieve Park:";
            this.retrieveParkExtensionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // parkinglotURILabel
            //
            this.parkinglotURILabel.AutoSize = true;
            this.parkinglotURILabel.Location = new System.Drawing.Point(13, 23);
            this.parkinglotURILabel.Name = "parkinglotURILabel";
            this.parkinglotURILabel.Size = new System.Drawing.Size(168, 13);
            this.parkinglotURILabel.TabIndex = 18;
            this.parkinglotURILabel.Text = "Care Connect Authentication URI:";
            this.parkinglotURILabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // parkinglotSiteNameTextBox
            //
            this.parkinglotSiteNameTextBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.parkinglotSiteNameTextBox.Location = new System.Drawing.Point(186, 47);
            this.parkinglotSiteNameTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.parkinglotSiteNameTextBox.Name = "parkinglotSiteNameTextBox";
            this.parkinglotSiteNameTextBox.Size = new System.Drawing.Size(351, 20);
            this.parkinglotSiteNameTextBox.TabIndex = 17;
            this.parkinglotSiteNameTextBox.Tag = "ParkingLotSiteName";
            //
            // parkDateTimeFormatTextBox
            //
            this.parkDateTimeFormatTextBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.parkDateTimeFormatTextBox.Location = new System.Drawing.Point(186, 132);
            this.parkDateTimeFormatTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.parkDateTimeFormatTextBox.Name = "parkDateTimeFormatTextBox";
            this.parkDateTimeFormatTextBox.Size = new System.Drawing.Size(211, 20);
            this.parkDateTimeFormatTextBox.TabIndex = 24;
            this.parkDateTimeFormatTextBox.Tag = "ParkDateTimeFormat";
            //
            // retrieveParkExtensionTextBox
            //
            this.retrieveParkExtensionTextBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.retrieveParkExtensionTextBox.Location = new System.Drawing.Point(186, 98);
            this.retrieveParkExtensionTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.retrieveParkExtensionTextBox.Name = "retrieveParkExtensionTextBox";
            this.retrieveParkExtensionTextBox.Size = new System.Drawing.Size(211, 20);
            this.retrieveParkExtensionTextBox.TabIndex = 19;
            this.retrieveParkExtensionTextBox.Tag = "DefaultExtensionToRetrievePark";
            //
            // parkinglotURITextBox
            //
            this.parkinglotURITextBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.parkinglotURITextBox.Location = new System.Drawing.Point(186, 20);
            this.parkinglotURITextBox.Margin = new System.Windows.Forms.Padding(2);
            this.parkinglotURITextBox.Name = "parkinglotURITextBox";
            this.parkinglotURITextBox.Size = new System.Drawing.Size(351, 20);
            this.parkinglotURITextBox.TabIndex = 16;
            this.parkinglotURITextBox.Tag = "ParkingLotURI";
            //
            // okButton
            //
            this.okButton.Location = new System.Drawing.Point(416, 525);
            this.okButton.Margin = new System.Windows.Forms.Padding(2);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(78, 24);
            this.okButton.TabIndex = 14;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            //
            // cancelButton
            //
            this.cancelButton.Location = new System.Drawing.Point(497, 525);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(2);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(78, 24);
            this.cancelButton.TabIndex = 15;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            //
            // Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 560);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.parkinglotSettingsTab);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Renrodor CTI Client Configuration";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.parkinglotSettingsTab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeoutUpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
