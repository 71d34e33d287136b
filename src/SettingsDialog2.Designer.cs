namespace App
{
    partial class SettingsDialog2
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox liveOnCheckBox;
        private System.Windows.Forms.GroupBox connectionGrpBx;
        private System.Windows.Forms.Label localAddressLabel;
        private System.Windows.Forms.TextBox localAddressTxtBx;
        private System.Windows.Forms.Label portLabel;
        private System.Windows.Forms.TextBox portTxtBx;
        private System.Windows.Forms.Label timeoutLabel;
        private System.Windows.Forms.TextBox timeoutTxtBx;
        private System.Windows.Forms.GroupBox logGrpBx;
        private System.Windows.Forms.CheckBox logOnCheckBox;
        private System.Windows.Forms.Label logFolderLabel;
        private System.Windows.Forms.TextBox logFolderTxtBx;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.liveOnCheckBox = new System.Windows.Forms.CheckBox();
            this.connectionGrpBx = new System.Windows.Forms.GroupBox();
            this.localAddressLabel = new System.Windows.Forms.Label();
            this.localAddressTxtBx = new System.Windows.Forms.TextBox();
            this.portLabel = new System.Windows.Forms.Label();
            this.portTxtBx = new System.Windows.Forms.TextBox();
            this.timeoutLabel = new System.Windows.Forms.Label();
            this.timeoutTxtBx = new System.Windows.Forms.TextBox();
            this.logGrpBx = new System.Windows.Forms.GroupBox();
            this.logOnCheckBox = new System.Windows.Forms.CheckBox();
            this.logFolderLabel = new System.Windows.Forms.Label();
            this.logFolderTxtBx = new System.Windows.Forms.TextBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.connectionGrpBx.SuspendLayout();
            this.logGrpBx.SuspendLayout();
            this.SuspendLayout();
            // 
            // liveOnCheckBox
            // 
            this.liveOnCheckBox.AutoSize = true;
            this.liveOnCheckBox.Location = new System.Drawing.Point(16, 12);
            this.liveOnCheckBox.Name = "liveOnCheckBox";
            this.liveOnCheckBox.Size = new System.Drawing.Size(98, 17);
            this.liveOnCheckBox.TabIndex = 0;
            this.liveOnCheckBox.Text = "Live stream on";
            this.liveOnCheckBox.UseVisualStyleBackColor = true;
            // 
            // connectionGrpBx
            // 
            this.connectionGrpBx.Controls.Add(this.localAddressLabel);
            this.connectionGrpBx.Controls.Add(this.localAddressTxtBx);
            this.connectionGrpBx.Controls.Add(this.portLabel);
            this.connectionGrpBx.Controls.Add(this.portTxtBx);
            this.connectionGrpBx.Controls.Add(this.timeoutLabel);
            this.connectionGrpBx.Controls.Add(this.timeoutTxtBx);
            this.connectionGrpBx.ForeColor = System.Drawing.Color.Blue;
            this.connectionGrpBx.Location = new System.Drawing.Point(12, 38);
            this.connectionGrpBx.Name = "connectionGrpBx";
            this.connectionGrpBx.Size = new System.Drawing.Size(376, 108);
            this.connectionGrpBx.TabIndex = 1;
            this.connectionGrpBx.TabStop = false;
            this.connectionGrpBx.Text = "Connection";
            // 
            // localAddressLabel
            // 
            this.localAddressLabel.AutoSize = true;
            this.localAddressLabel.ForeColor = System.Drawing.Color.Black;
            this.localAddressLabel.Location = new System.Drawing.Point(12, 25);
            this.localAddressLabel.Name = "localAddressLabel";
            this.localAddressLabel.Size = new System.Drawing.Size(74, 13);
            this.localAddressLabel.TabIndex = 0;
            this.localAddressLabel.Text = "Local address";
            // 
            // localAddressTxtBx
            // 
            this.localAddressTxtBx.BackColor = System.Drawing.Color.Silver;
            this.localAddressTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.localAddressTxtBx.Location = new System.Drawing.Point(110, 22);
            this.localAddressTxtBx.Name = "localAddressTxtBx";
            this.localAddressTxtBx.ReadOnly = true;
            this.localAddressTxtBx.Size = new System.Drawing.Size(250, 20);
            this.localAddressTxtBx.TabIndex = 1;
            this.localAddressTxtBx.TabStop = false;
            // 
            // portLabel
            // 
            this.portLabel.AutoSize = true;
            this.portLabel.ForeColor = System.Drawing.Color.Black;
            this.portLabel.Location = new System.Drawing.Point(12, 52);
            this.portLabel.Name = "portLabel";
            this.portLabel.Size = new System.Drawing.Size(26, 13);
            this.portLabel.TabIndex = 2;
            this.portLabel.Text = "Port";
            // 
            // portTxtBx
            // 
            this.portTxtBx.BackColor = System.Drawing.Color.Gainsboro;
            this.portTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.portTxtBx.Location = new System.Drawing.Point(110, 49);
            this.portTxtBx.Name = "portTxtBx";
            this.portTxtBx.Size = new System.Drawing.Size(70, 20);
            this.portTxtBx.TabIndex = 3;
            this.portTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // timeoutLabel
            // 
            this.timeoutLabel.AutoSize = true;
            this.timeoutLabel.ForeColor = System.Drawing.Color.Black;
            this.timeoutLabel.Location = new System.Drawing.Point(12, 79);
            this.timeoutLabel.Name = "timeoutLabel";
            this.timeoutLabel.Size = new System.Drawing.Size(74, 13);
            this.timeoutLabel.TabIndex = 4;
            this.timeoutLabel.Text = "Time-out (ms)";
            // 
            // timeoutTxtBx
            // 
            this.timeoutTxtBx.BackColor = System.Drawing.Color.Gainsboro;
            this.timeoutTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeoutTxtBx.Location = new System.Drawing.Point(110, 76);
            this.timeoutTxtBx.Name = "timeoutTxtBx";
            this.timeoutTxtBx.Size = new System.Drawing.Size(70, 20);
            this.timeoutTxtBx.TabIndex = 5;
            this.timeoutTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // logGrpBx
            // 
            this.logGrpBx.Controls.Add(this.logOnCheckBox);
            this.logGrpBx.Controls.Add(this.logFolderLabel);
            this.logGrpBx.Controls.Add(this.logFolderTxtBx);
            this.logGrpBx.Controls.Add(this.browseButton);
            this.logGrpBx.ForeColor = System.Drawing.Color.Blue;
            this.logGrpBx.Location = new System.Drawing.Point(12, 154);
            this.logGrpBx.Name = "logGrpBx";
            this.logGrpBx.Size = new System.Drawing.Size(376, 82);
            this.logGrpBx.TabIndex = 2;
            this.logGrpBx.TabStop = false;
            this.logGrpBx.Text = "Log";
            // 
            // logOnCheckBox
            // 
            this.logOnCheckBox.AutoSize = true;
            this.logOnCheckBox.ForeColor = System.Drawing.Color.Black;
            this.logOnCheckBox.Location = new System.Drawing.Point(14, 22);
            this.logOnCheckBox.Name = "logOnCheckBox";
            this.logOnCheckBox.Size = new System.Drawing.Size(110, 17);
            this.logOnCheckBox.TabIndex = 0;
            this.logOnCheckBox.Text = "Log received data";
            this.logOnCheckBox.UseVisualStyleBackColor = true;
            this.logOnCheckBox.CheckedChanged += new System.EventHandler(this.logOnCheckedChanged);
            // 
            // logFolderLabel
            // 
            this.logFolderLabel.AutoSize = true;
            this.logFolderLabel.ForeColor = System.Drawing.Color.Black;
            this.logFolderLabel.Location = new System.Drawing.Point(12, 52);
            this.logFolderLabel.Name = "logFolderLabel";
            this.logFolderLabel.Size = new System.Drawing.Size(55, 13);
            this.logFolderLabel.TabIndex = 1;
            this.logFolderLabel.Text = "Log folder";
            // 
            // logFolderTxtBx
            // 
            this.logFolderTxtBx.BackColor = System.Drawing.Color.Gainsboro;
            this.logFolderTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logFolderTxtBx.ForeColor = System.Drawing.Color.DarkBlue;
            this.logFolderTxtBx.Location = new System.Drawing.Point(110, 49);
            this.logFolderTxtBx.Name = "logFolderTxtBx";
            this.logFolderTxtBx.Size = new System.Drawing.Size(176, 20);
            this.logFolderTxtBx.TabIndex = 2;
            this.logFolderTxtBx.WordWrap = false;
            // 
            // browseButton
            // 
            this.browseButton.ForeColor = System.Drawing.Color.Black;
            this.browseButton.Location = new System.Drawing.Point(292, 46);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(70, 25);
            this.browseButton.TabIndex = 3;
            this.browseButton.Text = "Browse...";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButtonClick);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(236, 246);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(70, 25);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(318, 246);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(70, 25);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButtonClick);
            // 
            // SettingsDialog2
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(400, 283);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.logGrpBx);
            this.Controls.Add(this.connectionGrpBx);
            this.Controls.Add(this.liveOnCheckBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsDialog2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Live Stream Settings";
            this.Load += new System.EventHandler(this.formLoad);
            this.connectionGrpBx.ResumeLayout(false);
            this.connectionGrpBx.PerformLayout();
            this.logGrpBx.ResumeLayout(false);
            this.logGrpBx.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
