namespace App
{
    partial class FileInfoDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox infoGrpBx;
        private System.Windows.Forms.Label fileNameLabel;
        private System.Windows.Forms.TextBox fileNameTxtBx;
        private System.Windows.Forms.Label lineCountLabel;
        private System.Windows.Forms.TextBox lineCountTxtBx;
        private System.Windows.Forms.Label recordCountLabel;
        private System.Windows.Forms.TextBox recordCountTxtBx;
        private System.Windows.Forms.Label firstTimeLabel;
        private System.Windows.Forms.TextBox firstTimeTxtBx;
        private System.Windows.Forms.Label lastTimeLabel;
        private System.Windows.Forms.TextBox lastTimeTxtBx;
        private System.Windows.Forms.Button okButton;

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
            this.infoGrpBx = new System.Windows.Forms.GroupBox();
            this.fileNameLabel = new System.Windows.Forms.Label();
            this.fileNameTxtBx = new System.Windows.Forms.TextBox();
            this.lineCountLabel = new System.Windows.Forms.Label();
            this.lineCountTxtBx = new System.Windows.Forms.TextBox();
            this.recordCountLabel = new System.Windows.Forms.Label();
            this.recordCountTxtBx = new System.Windows.Forms.TextBox();
            this.firstTimeLabel = new System.Windows.Forms.Label();
            this.firstTimeTxtBx = new System.Windows.Forms.TextBox();
            this.lastTimeLabel = new System.Windows.Forms.Label();
            this.lastTimeTxtBx = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.infoGrpBx.SuspendLayout();
            this.SuspendLayout();
            // 
            // infoGrpBx
            // 
            this.infoGrpBx.Controls.Add(this.fileNameLabel);
            this.infoGrpBx.Controls.Add(this.fileNameTxtBx);
            this.infoGrpBx.Controls.Add(this.lineCountLabel);
            this.infoGrpBx.Controls.Add(this.lineCountTxtBx);
            this.infoGrpBx.Controls.Add(this.recordCountLabel);
            this.infoGrpBx.Controls.Add(this.recordCountTxtBx);
            this.infoGrpBx.Controls.Add(this.firstTimeLabel);
            this.infoGrpBx.Controls.Add(this.firstTimeTxtBx);
            this.infoGrpBx.Controls.Add(this.lastTimeLabel);
            this.infoGrpBx.Controls.Add(this.lastTimeTxtBx);
            this.infoGrpBx.ForeColor = System.Drawing.Color.Blue;
            this.infoGrpBx.Location = new System.Drawing.Point(12, 10);
            this.infoGrpBx.Name = "infoGrpBx";
            this.infoGrpBx.Size = new System.Drawing.Size(456, 164);
            this.infoGrpBx.TabIndex = 1;
            this.infoGrpBx.TabStop = false;
            this.infoGrpBx.Text = "Playback file";
            // 
            // fileNameLabel
            // 
            this.fileNameLabel.AutoSize = true;
            this.fileNameLabel.ForeColor = System.Drawing.Color.Black;
            this.fileNameLabel.Location = new System.Drawing.Point(12, 25);
            this.fileNameLabel.Name = "fileNameLabel";
            this.fileNameLabel.Size = new System.Drawing.Size(28, 13);
            this.fileNameLabel.TabIndex = 0;
            this.fileNameLabel.Text = "File";
            // 
            // fileNameTxtBx
            // 
            this.fileNameTxtBx.BackColor = System.Drawing.Color.Gainsboro;
            this.fileNameTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fileNameTxtBx.Location = new System.Drawing.Point(80, 22);
            this.fileNameTxtBx.Name = "fileNameTxtBx";
            this.fileNameTxtBx.ReadOnly = true;
            this.fileNameTxtBx.Size = new System.Drawing.Size(360, 20);
            this.fileNameTxtBx.TabIndex = 1;
            this.fileNameTxtBx.TabStop = false;
            this.fileNameTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lineCountLabel
            // 
            this.lineCountLabel.AutoSize = true;
            this.lineCountLabel.ForeColor = System.Drawing.Color.Black;
            this.lineCountLabel.Location = new System.Drawing.Point(12, 53);
            this.lineCountLabel.Name = "lineCountLabel";
            this.lineCountLabel.Size = new System.Drawing.Size(34, 13);
            this.lineCountLabel.TabIndex = 2;
            this.lineCountLabel.Text = "Lines";
            // 
            // lineCountTxtBx
            // 
            this.lineCountTxtBx.BackColor = System.Drawing.Color.Gainsboro;
            this.lineCountTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lineCountTxtBx.Location = new System.Drawing.Point(80, 50);
            this.lineCountTxtBx.Name = "lineCountTxtBx";
            this.lineCountTxtBx.ReadOnly = true;
            this.lineCountTxtBx.Size = new System.Drawing.Size(100, 20);
            this.lineCountTxtBx.TabIndex = 3;
            this.lineCountTxtBx.TabStop = false;
            this.lineCountTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // recordCountLabel
            // 
            this.recordCountLabel.AutoSize = true;
            this.recordCountLabel.ForeColor = System.Drawing.Color.Black;
            this.recordCountLabel.Location = new System.Drawing.Point(12, 81);
            this.recordCountLabel.Name = "recordCountLabel";
            this.recordCountLabel.Size = new System.Drawing.Size(46, 13);
            this.recordCountLabel.TabIndex = 4;
            this.recordCountLabel.Text = "Records";
            // 
            // recordCountTxtBx
            // 
            this.recordCountTxtBx.BackColor = System.Drawing.Color.Gainsboro;
            this.recordCountTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.recordCountTxtBx.Location = new System.Drawing.Point(80, 78);
            this.recordCountTxtBx.Name = "recordCountTxtBx";
            this.recordCountTxtBx.ReadOnly = true;
            this.recordCountTxtBx.Size = new System.Drawing.Size(100, 20);
            this.recordCountTxtBx.TabIndex = 5;
            this.recordCountTxtBx.TabStop = false;
            this.recordCountTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // firstTimeLabel
            // 
            this.firstTimeLabel.AutoSize = true;
            this.firstTimeLabel.ForeColor = System.Drawing.Color.Black;
            this.firstTimeLabel.Location = new System.Drawing.Point(12, 109);
            this.firstTimeLabel.Name = "firstTimeLabel";
            this.firstTimeLabel.Size = new System.Drawing.Size(64, 13);
            this.firstTimeLabel.TabIndex = 6;
            this.firstTimeLabel.Text = "First time";
            // 
            // firstTimeTxtBx
            // 
            this.firstTimeTxtBx.BackColor = System.Drawing.Color.Gainsboro;
            this.firstTimeTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.firstTimeTxtBx.Location = new System.Drawing.Point(80, 106);
            this.firstTimeTxtBx.Name = "firstTimeTxtBx";
            this.firstTimeTxtBx.ReadOnly = true;
            this.firstTimeTxtBx.Size = new System.Drawing.Size(100, 20);
            this.firstTimeTxtBx.TabIndex = 7;
            this.firstTimeTxtBx.TabStop = false;
            this.firstTimeTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lastTimeLabel
            // 
            this.lastTimeLabel.AutoSize = true;
            this.lastTimeLabel.ForeColor = System.Drawing.Color.Black;
            this.lastTimeLabel.Location = new System.Drawing.Point(12, 137);
            this.lastTimeLabel.Name = "lastTimeLabel";
            this.lastTimeLabel.Size = new System.Drawing.Size(58, 13);
            this.lastTimeLabel.TabIndex = 8;
            this.lastTimeLabel.Text = "Last time";
            // 
            // lastTimeTxtBx
            // 
            this.lastTimeTxtBx.BackColor = System.Drawing.Color.Gainsboro;
            this.lastTimeTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lastTimeTxtBx.Location = new System.Drawing.Point(80, 134);
            this.lastTimeTxtBx.Name = "lastTimeTxtBx";
            this.lastTimeTxtBx.ReadOnly = true;
            this.lastTimeTxtBx.Size = new System.Drawing.Size(100, 20);
            this.lastTimeTxtBx.TabIndex = 9;
            this.lastTimeTxtBx.TabStop = false;
            this.lastTimeTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(398, 184);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(70, 25);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButtonClick);
            // 
            // FileInfoDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(480, 220);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.infoGrpBx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileInfoDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Playback File Information";
            this.Load += new System.EventHandler(this.formLoad);
            this.infoGrpBx.ResumeLayout(false);
            this.infoGrpBx.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
