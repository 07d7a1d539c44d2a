namespace CyvaRen
{
    partial class ButtonPropertiesDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.IdTextBox = new CyvaRen.RenrodorFormTextBox();
            this.ExtensionTextBox = new CyvaRen.RenrodorFormTextBox();
            this.ButtonTypeComboBox = new CyvaRen.RenrodorFormComboBox();
            this.ConsoleButtonTextBox = new CyvaRen.RenrodorFormTextBox();
            this.LineTextBox = new CyvaRen.RenrodorFormTextBox();
            this.HasLampCheckBox = new CyvaRen.RenrodorFormCheckBox();
            this.buttonOK = new CyvaRen.RenrodorButton();
            this.buttonCancel = new CyvaRen.RenrodorButton();
            this.statusStrip = new CyvaRen.RenrodorStatusStrip();
            this.toolStripErrorLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ACDCheckBox = new CyvaRen.RenrodorFormCheckBox();
            this.PrivateCheckBox = new CyvaRen.RenrodorFormCheckBox();
            this.BridgeCheckBox = new CyvaRen.RenrodorFormCheckBox();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(87, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Id:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Extension:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(72, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Type:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 134);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Console Button Id:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(76, 172);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Line:";
            // 
            // IdTextBox
            // 
            this.IdTextBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.IdTextBox.Enabled = false;
            this.IdTextBox.Location = new System.Drawing.Point(113, 20);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.ReadOnly = true;
            this.IdTextBox.Size = new System.Drawing.Size(93, 20);
            this.IdTextBox.TabIndex = 3;
            // 
            // ExtensionTextBox
            // 
            this.ExtensionTextBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ExtensionTextBox.Location = new System.Drawing.Point(113, 95);
            this.ExtensionTextBox.Name = "ExtensionTextBox";
            this.ExtensionTextBox.Size = new System.Drawing.Size(167, 20);
            this.ExtensionTextBox.TabIndex = 5;
            // 
            // ButtonTypeComboBox
            // 
            this.ButtonTypeComboBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ButtonTypeComboBox.Enabled = false;
            this.ButtonTypeComboBox.FormattingEnabled = true;
            this.ButtonTypeComboBox.Items.AddRange(new object[] {
            "line_appearance"});
            this.ButtonTypeComboBox.Location = new System.Drawing.Point(113, 57);
            this.ButtonTypeComboBox.Name = "ButtonTypeComboBox";
            this.ButtonTypeComboBox.Size = new System.Drawing.Size(167, 21);
            this.ButtonTypeComboBox.TabIndex = 4;
            // 
            // ConsoleButtonTextBox
            // 
            this.ConsoleButtonTextBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ConsoleButtonTextBox.Location = new System.Drawing.Point(113, 132);
            this.ConsoleButtonTextBox.Name = "ConsoleButtonTextBox";
            this.ConsoleButtonTextBox.Size = new System.Drawing.Size(93, 20);
            this.ConsoleButtonTextBox.TabIndex = 6;
            // 
            // LineTextBox
            // 
            this.LineTextBox.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.LineTextBox.Location = new System.Drawing.Point(113, 169);
            this.LineTextBox.Name = "LineTextBox";
            this.LineTextBox.Size = new System.Drawing.Size(93, 20);
            this.LineTextBox.TabIndex = 7;
            // 
            // HasLampCheckBox
            // 
            this.HasLampCheckBox.AutoSize = true;
            this.HasLampCheckBox.Location = new System.Drawing.Point(113, 206);
            this.HasLampCheckBox.Name = "HasLampCheckBox";
            this.HasLampCheckBox.Size = new System.Drawing.Size(74, 17);
            this.HasLampCheckBox.TabIndex = 8;
            this.HasLampCheckBox.Text = "Has Lamp";
            this.HasLampCheckBox.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(74, 356);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(160, 356);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripErrorLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 382);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(314, 22);
            this.statusStrip.TabIndex = 9;
            // 
            // toolStripErrorLabel
            // 
            this.toolStripErrorLabel.Name = "toolStripErrorLabel";
            this.toolStripErrorLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // ACDCheckBox
            // 
            this.ACDCheckBox.AutoSize = true;
            this.ACDCheckBox.Location = new System.Drawing.Point(113, 240);
            this.ACDCheckBox.Name = "ACDCheckBox";
            this.ACDCheckBox.Size = new System.Drawing.Size(71, 17);
            this.ACDCheckBox.TabIndex = 10;
            this.ACDCheckBox.Text = "ACD Line";
            this.ACDCheckBox.UseVisualStyleBackColor = true;
            // 
            // PrivateCheckBox
            // 
            this.PrivateCheckBox.AutoSize = true;
            this.PrivateCheckBox.Location = new System.Drawing.Point(113, 274);
            this.PrivateCheckBox.Name = "PrivateCheckBox";
            this.PrivateCheckBox.Size = new System.Drawing.Size(82, 17);
            this.PrivateCheckBox.TabIndex = 11;
            this.PrivateCheckBox.Text = "Private Line";
            this.PrivateCheckBox.UseVisualStyleBackColor = true;
            // 
            // BridgeCheckBox
            // 
            this.BridgeCheckBox.AutoSize = true;
            this.BridgeCheckBox.Location = new System.Drawing.Point(113, 308);
            this.BridgeCheckBox.Name = "BridgeCheckBox";
            this.BridgeCheckBox.Size = new System.Drawing.Size(120, 17);
            this.BridgeCheckBox.TabIndex = 12;
            this.BridgeCheckBox.Text = "Bridge Line (shared)";
            this.BridgeCheckBox.UseVisualStyleBackColor = true;
            // 
            // ButtonPropertiesDialog
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(314, 404);
            this.Controls.Add(this.BridgeCheckBox);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.PrivateCheckBox);
            this.Controls.Add(this.ACDCheckBox);
            this.Controls.Add(this.HasLampCheckBox);
            this.Controls.Add(this.LineTextBox);
            this.Controls.Add(this.ConsoleButtonTextBox);
            this.Controls.Add(this.ButtonTypeComboBox);
            this.Controls.Add(this.ExtensionTextBox);
            this.Controls.Add(this.IdTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ButtonPropertiesDialog";
            this.Text = "Button Properties Dialog";
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private RenrodorFormTextBox IdTextBox;
        private RenrodorFormTextBox ExtensionTextBox;
        private RenrodorFormComboBox ButtonTypeComboBox;
        private RenrodorFormTextBox ConsoleButtonTextBox;
        private RenrodorFormTextBox LineTextBox;
        private RenrodorFormCheckBox HasLampCheckBox;
        private RenrodorFormCheckBox ACDCheckBox;
        private RenrodorFormCheckBox PrivateCheckBox;
        private RenrodorButton buttonOK;
        private RenrodorButton buttonCancel;
        private RenrodorStatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripErrorLabel;
        private RenrodorFormCheckBox BridgeCheckBox;
    }
}
