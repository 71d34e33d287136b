namespace App
{
    partial class MatrixInputDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox errorsGrpBx;
        private System.Windows.Forms.Label firstErrorLabel;
        private System.Windows.Forms.Label secondErrorLabel;
        private System.Windows.Forms.Label thirdErrorLabel;
        public System.Windows.Forms.TextBox DeterminantErrorText;
        public System.Windows.Forms.TextBox ColumnLengthErrorText;
        public System.Windows.Forms.TextBox DotProductErrorText;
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
            this.errorsGrpBx = new System.Windows.Forms.GroupBox();
            this.firstErrorLabel = new System.Windows.Forms.Label();
            this.secondErrorLabel = new System.Windows.Forms.Label();
            this.thirdErrorLabel = new System.Windows.Forms.Label();
            this.DeterminantErrorText = new System.Windows.Forms.TextBox();
            this.ColumnLengthErrorText = new System.Windows.Forms.TextBox();
            this.DotProductErrorText = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.errorsGrpBx.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorsGrpBx
            // 
            this.errorsGrpBx.Controls.Add(this.firstErrorLabel);
            this.errorsGrpBx.Controls.Add(this.DeterminantErrorText);
            this.errorsGrpBx.Controls.Add(this.secondErrorLabel);
            this.errorsGrpBx.Controls.Add(this.ColumnLengthErrorText);
            this.errorsGrpBx.Controls.Add(this.thirdErrorLabel);
            this.errorsGrpBx.Controls.Add(this.DotProductErrorText);
            this.errorsGrpBx.ForeColor = System.Drawing.Color.Blue;
            this.errorsGrpBx.Location = new System.Drawing.Point(12, 10);
            this.errorsGrpBx.Name = "errorsGrpBx";
            this.errorsGrpBx.Size = new System.Drawing.Size(316, 112);
            this.errorsGrpBx.TabIndex = 1;
            this.errorsGrpBx.TabStop = false;
            this.errorsGrpBx.Text = "Orthogonality errors (%)";
            // 
            // firstErrorLabel
            // 
            this.firstErrorLabel.AutoSize = true;
            this.firstErrorLabel.ForeColor = System.Drawing.Color.Black;
            this.firstErrorLabel.Location = new System.Drawing.Point(12, 25);
            this.firstErrorLabel.Name = "firstErrorLabel";
            this.firstErrorLabel.Size = new System.Drawing.Size(92, 13);
            this.firstErrorLabel.TabIndex = 0;
            this.firstErrorLabel.Text = "|Determinant - 1|";
            // 
            // DeterminantErrorText
            // 
            this.DeterminantErrorText.BackColor = System.Drawing.Color.Gainsboro;
            this.DeterminantErrorText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeterminantErrorText.Location = new System.Drawing.Point(196, 22);
            this.DeterminantErrorText.Name = "DeterminantErrorText";
            this.DeterminantErrorText.ReadOnly = true;
            this.DeterminantErrorText.Size = new System.Drawing.Size(106, 20);
            this.DeterminantErrorText.TabIndex = 1;
            this.DeterminantErrorText.TabStop = false;
            this.DeterminantErrorText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // secondErrorLabel
            // 
            this.secondErrorLabel.AutoSize = true;
            this.secondErrorLabel.ForeColor = System.Drawing.Color.Black;
            this.secondErrorLabel.Location = new System.Drawing.Point(12, 53);
            this.secondErrorLabel.Name = "secondErrorLabel";
            this.secondErrorLabel.Size = new System.Drawing.Size(150, 13);
            this.secondErrorLabel.TabIndex = 2;
            this.secondErrorLabel.Text = "Largest |column length - 1|";
            // 
            // ColumnLengthErrorText
            // 
            this.ColumnLengthErrorText.BackColor = System.Drawing.Color.Gainsboro;
            this.ColumnLengthErrorText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ColumnLengthErrorText.Location = new System.Drawing.Point(196, 50);
            this.ColumnLengthErrorText.Name = "ColumnLengthErrorText";
            this.ColumnLengthErrorText.ReadOnly = true;
            this.ColumnLengthErrorText.Size = new System.Drawing.Size(106, 20);
            this.ColumnLengthErrorText.TabIndex = 3;
            this.ColumnLengthErrorText.TabStop = false;
            this.ColumnLengthErrorText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // thirdErrorLabel
            // 
            this.thirdErrorLabel.AutoSize = true;
            this.thirdErrorLabel.ForeColor = System.Drawing.Color.Black;
            this.thirdErrorLabel.Location = new System.Drawing.Point(12, 81);
            this.thirdErrorLabel.Name = "thirdErrorLabel";
            this.thirdErrorLabel.Size = new System.Drawing.Size(160, 13);
            this.thirdErrorLabel.TabIndex = 4;
            this.thirdErrorLabel.Text = "Largest |column dot product|";
            // 
            // DotProductErrorText
            // 
            this.DotProductErrorText.BackColor = System.Drawing.Color.Gainsboro;
            this.DotProductErrorText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DotProductErrorText.Location = new System.Drawing.Point(196, 78);
            this.DotProductErrorText.Name = "DotProductErrorText";
            this.DotProductErrorText.ReadOnly = true;
            this.DotProductErrorText.Size = new System.Drawing.Size(106, 20);
            this.DotProductErrorText.TabIndex = 5;
            this.DotProductErrorText.TabStop = false;
            this.DotProductErrorText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(258, 132);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(70, 25);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButtonClick);
            // 
            // MatrixInputDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(340, 168);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.errorsGrpBx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MatrixInputDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Matrix Check";
            this.errorsGrpBx.ResumeLayout(false);
            this.errorsGrpBx.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
