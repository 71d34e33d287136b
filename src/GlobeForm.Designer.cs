namespace App
{
    partial class GlobeForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox anglesGrpBx;
        private System.Windows.Forms.Label angleLabelX;
        private System.Windows.Forms.Label angleLabelY;
        private System.Windows.Forms.Label angleLabelZ;
        public System.Windows.Forms.TextBox AngleTextX;
        public System.Windows.Forms.TextBox AngleTextY;
        public System.Windows.Forms.TextBox AngleTextZ;
        private System.Windows.Forms.GroupBox valuesGrpBx;
        private System.Windows.Forms.Label valueLabel0;
        private System.Windows.Forms.Label valueLabel1;
        private System.Windows.Forms.Label valueLabel2;
        private System.Windows.Forms.Label valueLabel3;
        public System.Windows.Forms.TextBox QuaternionTextW;
        public System.Windows.Forms.TextBox QuaternionTextX;
        public System.Windows.Forms.TextBox QuaternionTextY;
        public System.Windows.Forms.TextBox QuaternionTextZ;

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
            this.anglesGrpBx = new System.Windows.Forms.GroupBox();
            this.angleLabelX = new System.Windows.Forms.Label();
            this.angleLabelY = new System.Windows.Forms.Label();
            this.angleLabelZ = new System.Windows.Forms.Label();
            this.AngleTextX = new System.Windows.Forms.TextBox();
            this.AngleTextY = new System.Windows.Forms.TextBox();
            this.AngleTextZ = new System.Windows.Forms.TextBox();
            this.valuesGrpBx = new System.Windows.Forms.GroupBox();
            this.valueLabel0 = new System.Windows.Forms.Label();
            this.valueLabel1 = new System.Windows.Forms.Label();
            this.valueLabel2 = new System.Windows.Forms.Label();
            this.valueLabel3 = new System.Windows.Forms.Label();
            this.QuaternionTextW = new System.Windows.Forms.TextBox();
            this.QuaternionTextX = new System.Windows.Forms.TextBox();
            this.QuaternionTextY = new System.Windows.Forms.TextBox();
            this.QuaternionTextZ = new System.Windows.Forms.TextBox();
            this.anglesGrpBx.SuspendLayout();
            this.valuesGrpBx.SuspendLayout();
            this.SuspendLayout();
            // 
            // anglesGrpBx
            // 
            this.anglesGrpBx.Controls.Add(this.angleLabelX);
            this.anglesGrpBx.Controls.Add(this.AngleTextX);
            this.anglesGrpBx.Controls.Add(this.angleLabelY);
            this.anglesGrpBx.Controls.Add(this.AngleTextY);
            this.anglesGrpBx.Controls.Add(this.angleLabelZ);
            this.anglesGrpBx.Controls.Add(this.AngleTextZ);
            this.anglesGrpBx.ForeColor = System.Drawing.Color.Blue;
            this.anglesGrpBx.Location = new System.Drawing.Point(10, 8);
            this.anglesGrpBx.Name = "anglesGrpBx";
            this.anglesGrpBx.Size = new System.Drawing.Size(160, 134);
            this.anglesGrpBx.TabIndex = 0;
            this.anglesGrpBx.TabStop = false;
            this.anglesGrpBx.Text = "Euler angles (deg)";
            // 
            // angleLabelX
            // 
            this.angleLabelX.AutoSize = true;
            this.angleLabelX.ForeColor = System.Drawing.Color.Black;
            this.angleLabelX.Location = new System.Drawing.Point(10, 27);
            this.angleLabelX.Name = "angleLabelX";
            this.angleLabelX.Size = new System.Drawing.Size(43, 13);
            this.angleLabelX.TabIndex = 0;
            this.angleLabelX.Text = "Angle 1";
            // 
            // AngleTextX
            // 
            this.AngleTextX.BackColor = System.Drawing.Color.Gainsboro;
            this.AngleTextX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AngleTextX.Location = new System.Drawing.Point(62, 24);
            this.AngleTextX.Name = "AngleTextX";
            this.AngleTextX.ReadOnly = true;
            this.AngleTextX.Size = new System.Drawing.Size(88, 20);
            this.AngleTextX.TabIndex = 1;
            this.AngleTextX.TabStop = false;
            this.AngleTextX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // angleLabelY
            // 
            this.angleLabelY.AutoSize = true;
            this.angleLabelY.ForeColor = System.Drawing.Color.Black;
            this.angleLabelY.Location = new System.Drawing.Point(10, 55);
            this.angleLabelY.Name = "angleLabelY";
            this.angleLabelY.Size = new System.Drawing.Size(43, 13);
            this.angleLabelY.TabIndex = 2;
            this.angleLabelY.Text = "Angle 2";
            // 
            // AngleTextY
            // 
            this.AngleTextY.BackColor = System.Drawing.Color.Gainsboro;
            this.AngleTextY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AngleTextY.Location = new System.Drawing.Point(62, 52);
            this.AngleTextY.Name = "AngleTextY";
            this.AngleTextY.ReadOnly = true;
            this.AngleTextY.Size = new System.Drawing.Size(88, 20);
            this.AngleTextY.TabIndex = 3;
            this.AngleTextY.TabStop = false;
            this.AngleTextY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // angleLabelZ
            // 
            this.angleLabelZ.AutoSize = true;
            this.angleLabelZ.ForeColor = System.Drawing.Color.Black;
            this.angleLabelZ.Location = new System.Drawing.Point(10, 83);
            this.angleLabelZ.Name = "angleLabelZ";
            this.angleLabelZ.Size = new System.Drawing.Size(43, 13);
            this.angleLabelZ.TabIndex = 4;
            this.angleLabelZ.Text = "Angle 3";
            // 
            // AngleTextZ
            // 
            this.AngleTextZ.BackColor = System.Drawing.Color.Gainsboro;
            this.AngleTextZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AngleTextZ.Location = new System.Drawing.Point(62, 80);
            this.AngleTextZ.Name = "AngleTextZ";
            this.AngleTextZ.ReadOnly = true;
            this.AngleTextZ.Size = new System.Drawing.Size(88, 20);
            this.AngleTextZ.TabIndex = 5;
            this.AngleTextZ.TabStop = false;
            this.AngleTextZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // valuesGrpBx
            // 
            this.valuesGrpBx.Controls.Add(this.valueLabel0);
            this.valuesGrpBx.Controls.Add(this.QuaternionTextW);
            this.valuesGrpBx.Controls.Add(this.valueLabel1);
            this.valuesGrpBx.Controls.Add(this.QuaternionTextX);
            this.valuesGrpBx.Controls.Add(this.valueLabel2);
            this.valuesGrpBx.Controls.Add(this.QuaternionTextY);
            this.valuesGrpBx.Controls.Add(this.valueLabel3);
            this.valuesGrpBx.Controls.Add(this.QuaternionTextZ);
            this.valuesGrpBx.ForeColor = System.Drawing.Color.Blue;
            this.valuesGrpBx.Location = new System.Drawing.Point(180, 8);
            this.valuesGrpBx.Name = "valuesGrpBx";
            this.valuesGrpBx.Size = new System.Drawing.Size(160, 134);
            this.valuesGrpBx.TabIndex = 1;
            this.valuesGrpBx.TabStop = false;
            this.valuesGrpBx.Text = "Quaternion";
            // 
            // valueLabel0
            // 
            this.valueLabel0.AutoSize = true;
            this.valueLabel0.ForeColor = System.Drawing.Color.Black;
            this.valueLabel0.Location = new System.Drawing.Point(10, 27);
            this.valueLabel0.Name = "valueLabel0";
            this.valueLabel0.Size = new System.Drawing.Size(18, 13);
            this.valueLabel0.TabIndex = 0;
            this.valueLabel0.Text = "W";
            // 
            // QuaternionTextW
            // 
            this.QuaternionTextW.BackColor = System.Drawing.Color.Gainsboro;
            this.QuaternionTextW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.QuaternionTextW.Location = new System.Drawing.Point(62, 24);
            this.QuaternionTextW.Name = "QuaternionTextW";
            this.QuaternionTextW.ReadOnly = true;
            this.QuaternionTextW.Size = new System.Drawing.Size(88, 20);
            this.QuaternionTextW.TabIndex = 1;
            this.QuaternionTextW.TabStop = false;
            this.QuaternionTextW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // valueLabel1
            // 
            this.valueLabel1.AutoSize = true;
            this.valueLabel1.ForeColor = System.Drawing.Color.Black;
            this.valueLabel1.Location = new System.Drawing.Point(10, 55);
            this.valueLabel1.Name = "valueLabel1";
            this.valueLabel1.Size = new System.Drawing.Size(14, 13);
            this.valueLabel1.TabIndex = 2;
            this.valueLabel1.Text = "X";
            // 
            // QuaternionTextX
            // 
            this.QuaternionTextX.BackColor = System.Drawing.Color.Gainsboro;
            this.QuaternionTextX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.QuaternionTextX.Location = new System.Drawing.Point(62, 52);
            this.QuaternionTextX.Name = "QuaternionTextX";
            this.QuaternionTextX.ReadOnly = true;
            this.QuaternionTextX.Size = new System.Drawing.Size(88, 20);
            this.QuaternionTextX.TabIndex = 3;
            this.QuaternionTextX.TabStop = false;
            this.QuaternionTextX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // valueLabel2
            // 
            this.valueLabel2.AutoSize = true;
            this.valueLabel2.ForeColor = System.Drawing.Color.Black;
            this.valueLabel2.Location = new System.Drawing.Point(10, 83);
            this.valueLabel2.Name = "valueLabel2";
            this.valueLabel2.Size = new System.Drawing.Size(14, 13);
            this.valueLabel2.TabIndex = 4;
            this.valueLabel2.Text = "Y";
            // 
            // QuaternionTextY
            // 
            this.QuaternionTextY.BackColor = System.Drawing.Color.Gainsboro;
            this.QuaternionTextY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.QuaternionTextY.Location = new System.Drawing.Point(62, 80);
            this.QuaternionTextY.Name = "QuaternionTextY";
            this.QuaternionTextY.ReadOnly = true;
            this.QuaternionTextY.Size = new System.Drawing.Size(88, 20);
            this.QuaternionTextY.TabIndex = 5;
            this.QuaternionTextY.TabStop = false;
            this.QuaternionTextY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // valueLabel3
            // 
            this.valueLabel3.AutoSize = true;
            this.valueLabel3.ForeColor = System.Drawing.Color.Black;
            this.valueLabel3.Location = new System.Drawing.Point(10, 111);
            this.valueLabel3.Name = "valueLabel3";
            this.valueLabel3.Size = new System.Drawing.Size(14, 13);
            this.valueLabel3.TabIndex = 6;
            this.valueLabel3.Text = "Z";
            // 
            // QuaternionTextZ
            // 
            this.QuaternionTextZ.BackColor = System.Drawing.Color.Gainsboro;
            this.QuaternionTextZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.QuaternionTextZ.Location = new System.Drawing.Point(62, 108);
            this.QuaternionTextZ.Name = "QuaternionTextZ";
            this.QuaternionTextZ.ReadOnly = true;
            this.QuaternionTextZ.Size = new System.Drawing.Size(88, 20);
            this.QuaternionTextZ.TabIndex = 7;
            this.QuaternionTextZ.TabStop = false;
            this.QuaternionTextZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GlobeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 152);
            this.Controls.Add(this.valuesGrpBx);
            this.Controls.Add(this.anglesGrpBx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "GlobeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Read-out";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GlobeFormClosing);
            this.anglesGrpBx.ResumeLayout(false);
            this.anglesGrpBx.PerformLayout();
            this.valuesGrpBx.ResumeLayout(false);
            this.valuesGrpBx.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
