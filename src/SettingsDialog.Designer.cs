namespace App
{
    partial class SettingsDialog
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox playbackFileName;
        private System.Windows.Forms.Label fileLabel;
        private System.Windows.Forms.LinkLabel browseLink;
        private System.Windows.Forms.LinkLabel openFileLink;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox quatOrderGrpBx;
        private System.Windows.Forms.RadioButton scalarFirstRB;
        private System.Windows.Forms.RadioButton scalarLastRB;
        private System.Windows.Forms.GroupBox delimiterGrpBx;
        private System.Windows.Forms.TextBox analysisInputDelimiterTxtBx;
        private System.Windows.Forms.RadioButton analysisInputOtherBtn;
        private System.Windows.Forms.RadioButton analysisInputSpaceBtn;
        private System.Windows.Forms.RadioButton commaDelimiterBtn;
        private System.Windows.Forms.RadioButton analysisInputTabDelimerBtn;
        private System.Windows.Forms.GroupBox playbackRateGrpBx;
        private System.Windows.Forms.RadioButton playbackPeriodDynRB;
        private System.Windows.Forms.RadioButton playbackLockedRB;
        private System.Windows.Forms.TrackBar playbackRateTrackBar;
        private System.Windows.Forms.RadioButton playbackDynamicRB;
        private System.Windows.Forms.Label periodUnitsLabel;
        private System.Windows.Forms.MaskedTextBox playbackPeriodTxtBx;
        private System.Windows.Forms.Label rateUnitsLabel;
        private System.Windows.Forms.MaskedTextBox playbackRateTxtBx;
        private System.Windows.Forms.RadioButton playbackTimeFieldRB;
        private System.Windows.Forms.GroupBox fieldsGrpBx;
        private System.Windows.Forms.MaskedTextBox quatFieldTxtBx;
        private System.Windows.Forms.Label headerLinesLabel;
        private System.Windows.Forms.MaskedTextBox headerLinesTxtBx;
        private System.Windows.Forms.Label quatFieldLabel;
        private System.Windows.Forms.Label timeFieldLabel;
        private System.Windows.Forms.MaskedTextBox timeFieldTxtBx;
        private System.Windows.Forms.Label tailLinesLabel;
        private System.Windows.Forms.MaskedTextBox tailLinesTxtBx;
        private System.Windows.Forms.Button playbackSettingsOKButton;
        private System.Windows.Forms.RadioButton mirroredOnRB;
        private System.Windows.Forms.RadioButton mirroredOffRB;
        private System.Windows.Forms.GroupBox mirrorGrpBx;
        private char analysisInputFieldDelimiter = '|';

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
            this.components = new System.ComponentModel.Container();
            this.playbackFileName = new System.Windows.Forms.TextBox();
            this.fileLabel = new System.Windows.Forms.Label();
            this.browseLink = new System.Windows.Forms.LinkLabel();
            this.openFileLink = new System.Windows.Forms.LinkLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.quatFieldLabel = new System.Windows.Forms.Label();
            this.quatOrderGrpBx = new System.Windows.Forms.GroupBox();
            this.scalarLastRB = new System.Windows.Forms.RadioButton();
            this.scalarFirstRB = new System.Windows.Forms.RadioButton();
            this.delimiterGrpBx = new System.Windows.Forms.GroupBox();
            this.analysisInputDelimiterTxtBx = new System.Windows.Forms.TextBox();
            this.analysisInputOtherBtn = new System.Windows.Forms.RadioButton();
            this.analysisInputSpaceBtn = new System.Windows.Forms.RadioButton();
            this.commaDelimiterBtn = new System.Windows.Forms.RadioButton();
            this.analysisInputTabDelimerBtn = new System.Windows.Forms.RadioButton();
            this.playbackRateGrpBx = new System.Windows.Forms.GroupBox();
            this.playbackTimeFieldRB = new System.Windows.Forms.RadioButton();
            this.playbackRateTrackBar = new System.Windows.Forms.TrackBar();
            this.playbackDynamicRB = new System.Windows.Forms.RadioButton();
            this.periodUnitsLabel = new System.Windows.Forms.Label();
            this.playbackPeriodTxtBx = new System.Windows.Forms.MaskedTextBox();
            this.rateUnitsLabel = new System.Windows.Forms.Label();
            this.playbackRateTxtBx = new System.Windows.Forms.MaskedTextBox();
            this.playbackPeriodDynRB = new System.Windows.Forms.RadioButton();
            this.playbackLockedRB = new System.Windows.Forms.RadioButton();
            this.fieldsGrpBx = new System.Windows.Forms.GroupBox();
            this.timeFieldLabel = new System.Windows.Forms.Label();
            this.timeFieldTxtBx = new System.Windows.Forms.MaskedTextBox();
            this.tailLinesLabel = new System.Windows.Forms.Label();
            this.tailLinesTxtBx = new System.Windows.Forms.MaskedTextBox();
            this.headerLinesLabel = new System.Windows.Forms.Label();
            this.headerLinesTxtBx = new System.Windows.Forms.MaskedTextBox();
            this.quatFieldTxtBx = new System.Windows.Forms.MaskedTextBox();
            this.playbackSettingsOKButton = new System.Windows.Forms.Button();
            this.mirroredOnRB = new System.Windows.Forms.RadioButton();
            this.mirroredOffRB = new System.Windows.Forms.RadioButton();
            this.mirrorGrpBx = new System.Windows.Forms.GroupBox();
            this.quatOrderGrpBx.SuspendLayout();
            this.delimiterGrpBx.SuspendLayout();
            this.playbackRateGrpBx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playbackRateTrackBar)).BeginInit();
            this.fieldsGrpBx.SuspendLayout();
            this.mirrorGrpBx.SuspendLayout();
            this.SuspendLayout();
            // 
            // playbackFileName
            // 
            this.playbackFileName.BackColor = System.Drawing.Color.Gainsboro;
            this.playbackFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playbackFileName.ForeColor = System.Drawing.Color.DarkBlue;
            this.playbackFileName.Location = new System.Drawing.Point(50, 12);
            this.playbackFileName.Name = Strings.Get(22405);
            this.playbackFileName.ShortcutsEnabled = false;
            this.playbackFileName.Size = new System.Drawing.Size(307, 21);
            this.playbackFileName.TabIndex = 2;
            this.toolTip.SetToolTip(this.playbackFileName, Strings.Get(22440));
            this.playbackFileName.WordWrap = false;
            // 
            // fileLabel
            // 
            this.fileLabel.AutoSize = true;
            this.fileLabel.Font = new System.Drawing.Font(Strings.Get(24), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileLabel.Location = new System.Drawing.Point(13, 14);
            this.fileLabel.Name = Strings.Get(1243);
            this.fileLabel.Size = new System.Drawing.Size(37, 14);
            this.fileLabel.TabIndex = 1;
            this.fileLabel.Text = Strings.Get(22477);
            // 
            // browseLink
            // 
            this.browseLink.ActiveLinkColor = System.Drawing.Color.Blue;
            this.browseLink.AutoSize = true;
            this.browseLink.LinkColor = System.Drawing.Color.Blue;
            this.browseLink.Location = new System.Drawing.Point(364, 17);
            this.browseLink.Name = Strings.Get(22490);
            this.browseLink.Size = new System.Drawing.Size(49, 13);
            this.browseLink.TabIndex = 3;
            this.browseLink.TabStop = true;
            this.browseLink.Text = Strings.Get(22523);
            this.toolTip.SetToolTip(this.browseLink, Strings.Get(22536));
            this.browseLink.VisitedLinkColor = System.Drawing.Color.Blue;
            this.browseLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.browseForFileLinkClicked);
            // 
            // openFileLink
            // 
            this.openFileLink.ActiveLinkColor = System.Drawing.Color.Blue;
            this.openFileLink.AutoSize = true;
            this.openFileLink.LinkColor = System.Drawing.Color.Blue;
            this.openFileLink.Location = new System.Drawing.Point(419, 17);
            this.openFileLink.Name = Strings.Get(22581);
            this.openFileLink.Size = new System.Drawing.Size(34, 13);
            this.openFileLink.TabIndex = 4;
            this.openFileLink.TabStop = true;
            this.openFileLink.Text = Strings.Get(22610);
            this.toolTip.SetToolTip(this.openFileLink, Strings.Get(22619));
            this.openFileLink.VisitedLinkColor = System.Drawing.Color.Blue;
            this.openFileLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.playbackOpenFileInAppLink_LinkClicked);
            // 
            // quatFieldLabel
            // 
            this.quatFieldLabel.AutoSize = true;
            this.quatFieldLabel.ForeColor = System.Drawing.Color.Black;
            this.quatFieldLabel.Location = new System.Drawing.Point(30, 91);
            this.quatFieldLabel.Name = Strings.Get(1379);
            this.quatFieldLabel.Size = new System.Drawing.Size(105, 13);
            this.quatFieldLabel.TabIndex = 4;
            this.quatFieldLabel.Text = Strings.Get(22664);
            this.toolTip.SetToolTip(this.quatFieldLabel, Strings.Get(22699));
            // 
            // quatOrderGrpBx
            // 
            this.quatOrderGrpBx.Controls.Add(this.scalarLastRB);
            this.quatOrderGrpBx.Controls.Add(this.scalarFirstRB);
            this.quatOrderGrpBx.ForeColor = System.Drawing.Color.Blue;
            this.quatOrderGrpBx.Location = new System.Drawing.Point(13, 46);
            this.quatOrderGrpBx.Name = Strings.Get(22772);
            this.quatOrderGrpBx.Size = new System.Drawing.Size(217, 73);
            this.quatOrderGrpBx.TabIndex = 5;
            this.quatOrderGrpBx.TabStop = false;
            this.quatOrderGrpBx.Text = Strings.Get(22803);
            this.quatOrderGrpBx.Click += new System.EventHandler(this.quatOrderGrpBxClick);
            // 
            // scalarLastRB
            // 
            this.scalarLastRB.AutoSize = true;
            this.scalarLastRB.ForeColor = System.Drawing.Color.Black;
            this.scalarLastRB.Location = new System.Drawing.Point(15, 44);
            this.scalarLastRB.Name = Strings.Get(22838);
            this.scalarLastRB.Size = new System.Drawing.Size(88, 17);
            this.scalarLastRB.TabIndex = 1;
            this.scalarLastRB.Text = Strings.Get(22879);
            this.scalarLastRB.UseVisualStyleBackColor = true;
            // 
            // scalarFirstRB
            // 
            this.scalarFirstRB.AutoSize = true;
            this.scalarFirstRB.Checked = true;
            this.scalarFirstRB.ForeColor = System.Drawing.Color.Black;
            this.scalarFirstRB.Location = new System.Drawing.Point(15, 21);
            this.scalarFirstRB.Name = Strings.Get(22902);
            this.scalarFirstRB.Size = new System.Drawing.Size(89, 17);
            this.scalarFirstRB.TabIndex = 0;
            this.scalarFirstRB.TabStop = true;
            this.scalarFirstRB.Text = Strings.Get(22945);
            this.scalarFirstRB.UseVisualStyleBackColor = true;
            // 
            // delimiterGrpBx
            // 
            this.delimiterGrpBx.Controls.Add(this.analysisInputDelimiterTxtBx);
            this.delimiterGrpBx.Controls.Add(this.analysisInputOtherBtn);
            this.delimiterGrpBx.Controls.Add(this.analysisInputSpaceBtn);
            this.delimiterGrpBx.Controls.Add(this.commaDelimiterBtn);
            this.delimiterGrpBx.Controls.Add(this.analysisInputTabDelimerBtn);
            this.delimiterGrpBx.ForeColor = System.Drawing.Color.Blue;
            this.delimiterGrpBx.Location = new System.Drawing.Point(240, 46);
            this.delimiterGrpBx.Name = Strings.Get(22970);
            this.delimiterGrpBx.Size = new System.Drawing.Size(217, 73);
            this.delimiterGrpBx.TabIndex = 6;
            this.delimiterGrpBx.TabStop = false;
            this.delimiterGrpBx.Text = Strings.Get(23009);
            this.delimiterGrpBx.Click += new System.EventHandler(this.delimiterGrpBxClick);
            // 
            // analysisInputDelimiterTxtBx
            // 
            this.analysisInputDelimiterTxtBx.BackColor = System.Drawing.Color.Silver;
            this.analysisInputDelimiterTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.analysisInputDelimiterTxtBx.Enabled = false;
            this.analysisInputDelimiterTxtBx.Location = new System.Drawing.Point(169, 42);
            this.analysisInputDelimiterTxtBx.Name = Strings.Get(23040);
            this.analysisInputDelimiterTxtBx.Size = new System.Drawing.Size(24, 21);
            this.analysisInputDelimiterTxtBx.TabIndex = 4;
            this.analysisInputDelimiterTxtBx.Text = Strings.Get(23083);
            this.analysisInputDelimiterTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.analysisInputDelimiterTxtBx.WordWrap = false;
            this.analysisInputDelimiterTxtBx.TextChanged += new System.EventHandler(this.delimiterTextChanged);
            // 
            // analysisInputOtherBtn
            // 
            this.analysisInputOtherBtn.AutoSize = true;
            this.analysisInputOtherBtn.ForeColor = System.Drawing.Color.Black;
            this.analysisInputOtherBtn.Location = new System.Drawing.Point(96, 44);
            this.analysisInputOtherBtn.Name = Strings.Get(23086);
            this.analysisInputOtherBtn.Size = new System.Drawing.Size(69, 17);
            this.analysisInputOtherBtn.TabIndex = 3;
            this.analysisInputOtherBtn.Text = Strings.Get(23129);
            this.analysisInputOtherBtn.UseVisualStyleBackColor = true;
            this.analysisInputOtherBtn.CheckedChanged += new System.EventHandler(this.otherDelimiterCheckedChanged);
            // 
            // analysisInputSpaceBtn
            // 
            this.analysisInputSpaceBtn.AutoSize = true;
            this.analysisInputSpaceBtn.ForeColor = System.Drawing.Color.Black;
            this.analysisInputSpaceBtn.Location = new System.Drawing.Point(96, 21);
            this.analysisInputSpaceBtn.Name = Strings.Get(23142);
            this.analysisInputSpaceBtn.Size = new System.Drawing.Size(60, 17);
            this.analysisInputSpaceBtn.TabIndex = 1;
            this.analysisInputSpaceBtn.Text = Strings.Get(23183);
            this.analysisInputSpaceBtn.UseVisualStyleBackColor = true;
            // 
            // commaDelimiterBtn
            // 
            this.commaDelimiterBtn.AutoSize = true;
            this.commaDelimiterBtn.ForeColor = System.Drawing.Color.Black;
            this.commaDelimiterBtn.Location = new System.Drawing.Point(16, 44);
            this.commaDelimiterBtn.Name = Strings.Get(23194);
            this.commaDelimiterBtn.Size = new System.Drawing.Size(70, 17);
            this.commaDelimiterBtn.TabIndex = 2;
            this.commaDelimiterBtn.Text = Strings.Get(23235);
            this.commaDelimiterBtn.UseVisualStyleBackColor = true;
            // 
            // analysisInputTabDelimerBtn
            // 
            this.analysisInputTabDelimerBtn.AutoSize = true;
            this.analysisInputTabDelimerBtn.Checked = true;
            this.analysisInputTabDelimerBtn.ForeColor = System.Drawing.Color.Black;
            this.analysisInputTabDelimerBtn.Location = new System.Drawing.Point(16, 21);
            this.analysisInputTabDelimerBtn.Name = Strings.Get(23246);
            this.analysisInputTabDelimerBtn.Size = new System.Drawing.Size(46, 17);
            this.analysisInputTabDelimerBtn.TabIndex = 0;
            this.analysisInputTabDelimerBtn.TabStop = true;
            this.analysisInputTabDelimerBtn.Text = Strings.Get(23283);
            this.analysisInputTabDelimerBtn.UseVisualStyleBackColor = true;
            // 
            // playbackRateGrpBx
            // 
            this.playbackRateGrpBx.Controls.Add(this.playbackTimeFieldRB);
            this.playbackRateGrpBx.Controls.Add(this.playbackRateTrackBar);
            this.playbackRateGrpBx.Controls.Add(this.playbackDynamicRB);
            this.playbackRateGrpBx.Controls.Add(this.periodUnitsLabel);
            this.playbackRateGrpBx.Controls.Add(this.playbackPeriodTxtBx);
            this.playbackRateGrpBx.Controls.Add(this.rateUnitsLabel);
            this.playbackRateGrpBx.Controls.Add(this.playbackRateTxtBx);
            this.playbackRateGrpBx.Controls.Add(this.playbackPeriodDynRB);
            this.playbackRateGrpBx.Controls.Add(this.playbackLockedRB);
            this.playbackRateGrpBx.ForeColor = System.Drawing.Color.Blue;
            this.playbackRateGrpBx.Location = new System.Drawing.Point(13, 130);
            this.playbackRateGrpBx.Name = Strings.Get(23290);
            this.playbackRateGrpBx.Size = new System.Drawing.Size(217, 156);
            this.playbackRateGrpBx.TabIndex = 7;
            this.playbackRateGrpBx.TabStop = false;
            this.playbackRateGrpBx.Text = Strings.Get(23319);
            this.playbackRateGrpBx.Click += new System.EventHandler(this.playbackRateGrpBxClick);
            // 
            // playbackTimeFieldRB
            // 
            this.playbackTimeFieldRB.AutoSize = true;
            this.playbackTimeFieldRB.ForeColor = System.Drawing.Color.Black;
            this.playbackTimeFieldRB.Location = new System.Drawing.Point(14, 121);
            this.playbackTimeFieldRB.Name = Strings.Get(23348);
            this.playbackTimeFieldRB.Size = new System.Drawing.Size(86, 17);
            this.playbackTimeFieldRB.TabIndex = 8;
            this.playbackTimeFieldRB.Text = Strings.Get(23387);
            this.playbackTimeFieldRB.UseVisualStyleBackColor = true;
            this.playbackTimeFieldRB.CheckedChanged += new System.EventHandler(this.playbackTimeFieldCheckedChanged);
            // 
            // playbackRateTrackBar
            // 
            this.playbackRateTrackBar.AutoSize = false;
            this.playbackRateTrackBar.BackColor = System.Drawing.SystemColors.Control;
            this.playbackRateTrackBar.Location = new System.Drawing.Point(27, 16);
            this.playbackRateTrackBar.Maximum = 60;
            this.playbackRateTrackBar.Minimum = 1;
            this.playbackRateTrackBar.Name = Strings.Get(23408);
            this.playbackRateTrackBar.Size = new System.Drawing.Size(180, 35);
            this.playbackRateTrackBar.TabIndex = 0;
            this.playbackRateTrackBar.TickFrequency = 5;
            this.playbackRateTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.playbackRateTrackBar.Value = 20;
            this.playbackRateTrackBar.Scroll += new System.EventHandler(this.playbackRateTrackBarScroll);
            // 
            // playbackDynamicRB
            // 
            this.playbackDynamicRB.AutoSize = true;
            this.playbackDynamicRB.Checked = true;
            this.playbackDynamicRB.ForeColor = System.Drawing.Color.Black;
            this.playbackDynamicRB.Location = new System.Drawing.Point(14, 30);
            this.playbackDynamicRB.Name = Strings.Get(23441);
            this.playbackDynamicRB.Size = new System.Drawing.Size(14, 13);
            this.playbackDynamicRB.TabIndex = 1;
            this.playbackDynamicRB.TabStop = true;
            this.playbackDynamicRB.UseVisualStyleBackColor = true;
            this.playbackDynamicRB.CheckedChanged += new System.EventHandler(this.playbackDynamicCheckedChanged);
            // 
            // periodUnitsLabel
            // 
            this.periodUnitsLabel.AutoSize = true;
            this.periodUnitsLabel.ForeColor = System.Drawing.Color.Black;
            this.periodUnitsLabel.Location = new System.Drawing.Point(172, 92);
            this.periodUnitsLabel.Name = Strings.Get(1329);
            this.periodUnitsLabel.Size = new System.Drawing.Size(37, 13);
            this.periodUnitsLabel.TabIndex = 7;
            this.periodUnitsLabel.Text = Strings.Get(23488);
            // 
            // playbackPeriodTxtBx
            // 
            this.playbackPeriodTxtBx.BackColor = System.Drawing.Color.Gainsboro;
            this.playbackPeriodTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playbackPeriodTxtBx.Enabled = false;
            this.playbackPeriodTxtBx.Location = new System.Drawing.Point(120, 89);
            this.playbackPeriodTxtBx.Name = Strings.Get(23497);
            this.playbackPeriodTxtBx.PromptChar = ' ';
            this.playbackPeriodTxtBx.Size = new System.Drawing.Size(50, 21);
            this.playbackPeriodTxtBx.TabIndex = 6;
            this.playbackPeriodTxtBx.Text = Strings.Get(23538);
            this.playbackPeriodTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.playbackPeriodTxtBx.Leave += new System.EventHandler(this.playbackPeriodLeave);
            this.playbackPeriodTxtBx.TextChanged += new System.EventHandler(this.playbackPeriodTextChanged);
            // 
            // rateUnitsLabel
            // 
            this.rateUnitsLabel.AutoSize = true;
            this.rateUnitsLabel.ForeColor = System.Drawing.Color.Black;
            this.rateUnitsLabel.Location = new System.Drawing.Point(173, 61);
            this.rateUnitsLabel.Name = Strings.Get(1279);
            this.rateUnitsLabel.Size = new System.Drawing.Size(21, 13);
            this.rateUnitsLabel.TabIndex = 4;
            this.rateUnitsLabel.Text = Strings.Get(23543);
            // 
            // playbackRateTxtBx
            // 
            this.playbackRateTxtBx.BackColor = System.Drawing.Color.Gainsboro;
            this.playbackRateTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playbackRateTxtBx.Enabled = false;
            this.playbackRateTxtBx.Location = new System.Drawing.Point(120, 58);
            this.playbackRateTxtBx.Name = Strings.Get(23548);
            this.playbackRateTxtBx.PromptChar = ' ';
            this.playbackRateTxtBx.Size = new System.Drawing.Size(50, 21);
            this.playbackRateTxtBx.TabIndex = 3;
            this.playbackRateTxtBx.Text = Strings.Get(23587);
            this.playbackRateTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.playbackRateTxtBx.Leave += new System.EventHandler(this.playbackRateLeave);
            this.playbackRateTxtBx.TextChanged += new System.EventHandler(this.playbackRateTextChanged);
            // 
            // playbackPeriodDynRB
            // 
            this.playbackPeriodDynRB.AutoSize = true;
            this.playbackPeriodDynRB.ForeColor = System.Drawing.Color.Black;
            this.playbackPeriodDynRB.Location = new System.Drawing.Point(14, 90);
            this.playbackPeriodDynRB.Name = Strings.Get(23592);
            this.playbackPeriodDynRB.Size = new System.Drawing.Size(107, 17);
            this.playbackPeriodDynRB.TabIndex = 5;
            this.playbackPeriodDynRB.Text = Strings.Get(23633);
            this.playbackPeriodDynRB.UseVisualStyleBackColor = true;
            this.playbackPeriodDynRB.CheckedChanged += new System.EventHandler(this.playbackPeriodCheckedChanged);
            // 
            // playbackLockedRB
            // 
            this.playbackLockedRB.AutoSize = true;
            this.playbackLockedRB.ForeColor = System.Drawing.Color.Black;
            this.playbackLockedRB.Location = new System.Drawing.Point(14, 59);
            this.playbackLockedRB.Name = Strings.Get(23660);
            this.playbackLockedRB.Size = new System.Drawing.Size(104, 17);
            this.playbackLockedRB.TabIndex = 2;
            this.playbackLockedRB.Text = Strings.Get(23699);
            this.playbackLockedRB.UseVisualStyleBackColor = true;
            this.playbackLockedRB.CheckedChanged += new System.EventHandler(this.playbackLockedCheckedChanged);
            // 
            // fieldsGrpBx
            // 
            this.fieldsGrpBx.Controls.Add(this.timeFieldLabel);
            this.fieldsGrpBx.Controls.Add(this.timeFieldTxtBx);
            this.fieldsGrpBx.Controls.Add(this.tailLinesLabel);
            this.fieldsGrpBx.Controls.Add(this.tailLinesTxtBx);
            this.fieldsGrpBx.Controls.Add(this.headerLinesLabel);
            this.fieldsGrpBx.Controls.Add(this.headerLinesTxtBx);
            this.fieldsGrpBx.Controls.Add(this.quatFieldLabel);
            this.fieldsGrpBx.Controls.Add(this.quatFieldTxtBx);
            this.fieldsGrpBx.ForeColor = System.Drawing.Color.Blue;
            this.fieldsGrpBx.Location = new System.Drawing.Point(240, 130);
            this.fieldsGrpBx.Name = Strings.Get(23726);
            this.fieldsGrpBx.Size = new System.Drawing.Size(217, 156);
            this.fieldsGrpBx.TabIndex = 8;
            this.fieldsGrpBx.TabStop = false;
            this.fieldsGrpBx.Text = Strings.Get(23767);
            this.fieldsGrpBx.Click += new System.EventHandler(this.fieldsGrpBxClick);
            // 
            // timeFieldLabel
            // 
            this.timeFieldLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Caret;
            this.timeFieldLabel.AutoSize = true;
            this.timeFieldLabel.Enabled = false;
            this.timeFieldLabel.ForeColor = System.Drawing.Color.Black;
            this.timeFieldLabel.Location = new System.Drawing.Point(61, 122);
            this.timeFieldLabel.Name = Strings.Get(23790);
            this.timeFieldLabel.Size = new System.Drawing.Size(74, 13);
            this.timeFieldLabel.TabIndex = 6;
            this.timeFieldLabel.Text = Strings.Get(23827);
            // 
            // timeFieldTxtBx
            // 
            this.timeFieldTxtBx.BackColor = System.Drawing.Color.Silver;
            this.timeFieldTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.timeFieldTxtBx.Enabled = false;
            this.timeFieldTxtBx.Location = new System.Drawing.Point(140, 118);
            this.timeFieldTxtBx.Name = Strings.Get(23852);
            this.timeFieldTxtBx.PromptChar = ' ';
            this.timeFieldTxtBx.Size = new System.Drawing.Size(41, 21);
            this.timeFieldTxtBx.TabIndex = 7;
            this.timeFieldTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.timeFieldTxtBx.TextChanged += new System.EventHandler(this.timeFieldTextChanged);
            // 
            // tailLinesLabel
            // 
            this.tailLinesLabel.AccessibleRole = System.Windows.Forms.AccessibleRole.Caret;
            this.tailLinesLabel.AutoSize = true;
            this.tailLinesLabel.ForeColor = System.Drawing.Color.Black;
            this.tailLinesLabel.Location = new System.Drawing.Point(66, 60);
            this.tailLinesLabel.Name = Strings.Get(1005);
            this.tailLinesLabel.Size = new System.Drawing.Size(69, 13);
            this.tailLinesLabel.TabIndex = 2;
            this.tailLinesLabel.Text = Strings.Get(23891);
            // 
            // tailLinesTxtBx
            // 
            this.tailLinesTxtBx.BackColor = System.Drawing.Color.Gainsboro;
            this.tailLinesTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tailLinesTxtBx.Location = new System.Drawing.Point(140, 56);
            this.tailLinesTxtBx.Name = Strings.Get(23916);
            this.tailLinesTxtBx.PromptChar = ' ';
            this.tailLinesTxtBx.Size = new System.Drawing.Size(41, 21);
            this.tailLinesTxtBx.TabIndex = 3;
            this.tailLinesTxtBx.Text = Strings.Get(856);
            this.tailLinesTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tailLinesTxtBx.TextChanged += new System.EventHandler(this.tailLinesTextChanged);
            // 
            // headerLinesLabel
            // 
            this.headerLinesLabel.AutoSize = true;
            this.headerLinesLabel.ForeColor = System.Drawing.Color.Black;
            this.headerLinesLabel.Location = new System.Drawing.Point(45, 29);
            this.headerLinesLabel.Name = Strings.Get(1199);
            this.headerLinesLabel.Size = new System.Drawing.Size(90, 13);
            this.headerLinesLabel.TabIndex = 0;
            this.headerLinesLabel.Text = Strings.Get(23951);
            // 
            // headerLinesTxtBx
            // 
            this.headerLinesTxtBx.BackColor = System.Drawing.Color.Gainsboro;
            this.headerLinesTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.headerLinesTxtBx.Location = new System.Drawing.Point(140, 25);
            this.headerLinesTxtBx.Name = Strings.Get(23980);
            this.headerLinesTxtBx.PromptChar = ' ';
            this.headerLinesTxtBx.Size = new System.Drawing.Size(41, 21);
            this.headerLinesTxtBx.TabIndex = 1;
            this.headerLinesTxtBx.Text = Strings.Get(862);
            this.headerLinesTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.headerLinesTxtBx.TextChanged += new System.EventHandler(this.headerLinesTextChanged);
            // 
            // quatFieldTxtBx
            // 
            this.quatFieldTxtBx.BackColor = System.Drawing.Color.Gainsboro;
            this.quatFieldTxtBx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.quatFieldTxtBx.Location = new System.Drawing.Point(140, 87);
            this.quatFieldTxtBx.Name = Strings.Get(24019);
            this.quatFieldTxtBx.PromptChar = ' ';
            this.quatFieldTxtBx.Size = new System.Drawing.Size(41, 21);
            this.quatFieldTxtBx.TabIndex = 5;
            this.quatFieldTxtBx.Text = Strings.Get(24056);
            this.quatFieldTxtBx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.quatFieldTxtBx.ValidatingType = typeof(int);
            this.quatFieldTxtBx.TextChanged += new System.EventHandler(this.quatFieldTextChanged);
            // 
            // playbackSettingsOKButton
            // 
            this.playbackSettingsOKButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGreen;
            this.playbackSettingsOKButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.playbackSettingsOKButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.playbackSettingsOKButton.Location = new System.Drawing.Point(316, 311);
            this.playbackSettingsOKButton.Name = Strings.Get(24061);
            this.playbackSettingsOKButton.Size = new System.Drawing.Size(60, 25);
            this.playbackSettingsOKButton.TabIndex = 0;
            this.playbackSettingsOKButton.Text = Strings.Get(1483);
            this.playbackSettingsOKButton.UseVisualStyleBackColor = true;
            this.playbackSettingsOKButton.Click += new System.EventHandler(this.playbackSettingsOKButtonClick);
            // 
            // mirroredOnRB
            // 
            this.mirroredOnRB.AutoSize = true;
            this.mirroredOnRB.Font = new System.Drawing.Font(Strings.Get(24), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mirroredOnRB.ForeColor = System.Drawing.Color.Black;
            this.mirroredOnRB.Location = new System.Drawing.Point(29, 23);
            this.mirroredOnRB.Name = Strings.Get(24084);
            this.mirroredOnRB.Size = new System.Drawing.Size(68, 18);
            this.mirroredOnRB.TabIndex = 0;
            this.mirroredOnRB.Text = Strings.Get(24133);
            this.mirroredOnRB.UseVisualStyleBackColor = true;
            // 
            // mirroredOffRB
            // 
            this.mirroredOffRB.AutoSize = true;
            this.mirroredOffRB.Checked = true;
            this.mirroredOffRB.Font = new System.Drawing.Font(Strings.Get(24), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mirroredOffRB.ForeColor = System.Drawing.Color.Black;
            this.mirroredOffRB.Location = new System.Drawing.Point(121, 23);
            this.mirroredOffRB.Name = Strings.Get(24146);
            this.mirroredOffRB.Size = new System.Drawing.Size(71, 18);
            this.mirroredOffRB.TabIndex = 1;
            this.mirroredOffRB.TabStop = true;
            this.mirroredOffRB.Text = Strings.Get(24197);
            this.mirroredOffRB.UseVisualStyleBackColor = true;
            // 
            // mirrorGrpBx
            // 
            this.mirrorGrpBx.Controls.Add(this.mirroredOffRB);
            this.mirrorGrpBx.Controls.Add(this.mirroredOnRB);
            this.mirrorGrpBx.ForeColor = System.Drawing.Color.Blue;
            this.mirrorGrpBx.Location = new System.Drawing.Point(13, 296);
            this.mirrorGrpBx.Name = Strings.Get(24212);
            this.mirrorGrpBx.Size = new System.Drawing.Size(217, 55);
            this.mirrorGrpBx.TabIndex = 9;
            this.mirrorGrpBx.TabStop = false;
            this.mirrorGrpBx.Text = Strings.Get(24239);
            this.mirrorGrpBx.Click += new System.EventHandler(this.mirrorGrpBxClick);
            // 
            // SettingsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 361);
            this.Controls.Add(this.mirrorGrpBx);
            this.Controls.Add(this.playbackSettingsOKButton);
            this.Controls.Add(this.fieldsGrpBx);
            this.Controls.Add(this.playbackRateGrpBx);
            this.Controls.Add(this.delimiterGrpBx);
            this.Controls.Add(this.quatOrderGrpBx);
            this.Controls.Add(this.openFileLink);
            this.Controls.Add(this.browseLink);
            this.Controls.Add(this.fileLabel);
            this.Controls.Add(this.playbackFileName);
            this.Font = new System.Drawing.Font(Strings.Get(24), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Strings.Get(24266);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Strings.Get(24293);
            this.Load += new System.EventHandler(this.formLoad);
            this.Click += new System.EventHandler(this.PlaybackSettingsClick);
            this.quatOrderGrpBx.ResumeLayout(false);
            this.quatOrderGrpBx.PerformLayout();
            this.delimiterGrpBx.ResumeLayout(false);
            this.delimiterGrpBx.PerformLayout();
            this.playbackRateGrpBx.ResumeLayout(false);
            this.playbackRateGrpBx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playbackRateTrackBar)).EndInit();
            this.fieldsGrpBx.ResumeLayout(false);
            this.fieldsGrpBx.PerformLayout();
            this.mirrorGrpBx.ResumeLayout(false);
            this.mirrorGrpBx.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
