namespace App
{
    partial class SettingsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.affectFock = new System.Windows.Forms.GroupBox();
            this.comboRow4 = new System.Windows.Forms.ComboBox();
            this.comboRow3 = new System.Windows.Forms.ComboBox();
            this.comboRow2 = new System.Windows.Forms.ComboBox();
            this.comboRow1 = new System.Windows.Forms.ComboBox();
            this.MaxPitchDeflLabel = new System.Windows.Forms.Label();
            this.MaxYawDeflLabel = new System.Windows.Forms.Label();
            this.MaxRollDeflLabel = new System.Windows.Forms.Label();
            this.PitchReboundLabel = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.radioOptionA = new System.Windows.Forms.RadioButton();
            this.notAffectControlCapability = new System.Windows.Forms.RadioButton();
            this.radioBox4 = new System.Windows.Forms.GroupBox();
            this.affectControlCapabilityGroupBox = new System.Windows.Forms.GroupBox();
            this.comboLevelC = new System.Windows.Forms.ComboBox();
            this.RuddersComboBoxLabel = new System.Windows.Forms.Label();
            this.comboLevelB = new System.Windows.Forms.ComboBox();
            this.ElevonsComboBoxLabel = new System.Windows.Forms.Label();
            this.comboLevelA = new System.Windows.Forms.ComboBox();
            this.ElevatorsComboBoxLabel = new System.Windows.Forms.Label();
            this.userSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.buttonColor = new System.Windows.Forms.Button();
            this.labelColor = new System.Windows.Forms.Label();
            this.checkBoxOption = new System.Windows.Forms.CheckBox();
            this.radioModeOff = new System.Windows.Forms.RadioButton();
            this.radioModeOn = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.correctorTypeSelectGB = new System.Windows.Forms.GroupBox();
            this.radioChoiceB = new System.Windows.Forms.RadioButton();
            this.radioChoiceA = new System.Windows.Forms.RadioButton();
            this.limitGroupBox = new System.Windows.Forms.GroupBox();
            this.labelLimit = new System.Windows.Forms.Label();
            this.comboLimit = new System.Windows.Forms.ComboBox();
            this.shapeGroupBox = new System.Windows.Forms.GroupBox();
            this.comboAxis = new System.Windows.Forms.ComboBox();
            this.labelDetail = new System.Windows.Forms.Label();
            this.labelAmount = new System.Windows.Forms.Label();
            this.labelMode = new System.Windows.Forms.Label();
            this.maskedAmount = new System.Windows.Forms.MaskedTextBox();
            this.comboMode = new System.Windows.Forms.ComboBox();
            this.linkReset = new System.Windows.Forms.LinkLabel();
            this.affectFock.SuspendLayout();
            this.radioBox4.SuspendLayout();
            this.affectControlCapabilityGroupBox.SuspendLayout();
            this.userSettingsGroupBox.SuspendLayout();
            this.correctorTypeSelectGB.SuspendLayout();
            this.limitGroupBox.SuspendLayout();
            this.shapeGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // affectFock
            // 
            this.affectFock.Controls.Add(this.comboRow4);
            this.affectFock.Controls.Add(this.comboRow3);
            this.affectFock.Controls.Add(this.comboRow2);
            this.affectFock.Controls.Add(this.comboRow1);
            this.affectFock.Controls.Add(this.MaxPitchDeflLabel);
            this.affectFock.Controls.Add(this.MaxYawDeflLabel);
            this.affectFock.Controls.Add(this.MaxRollDeflLabel);
            this.affectFock.Controls.Add(this.PitchReboundLabel);
            this.affectFock.ForeColor = System.Drawing.Color.Blue;
            this.affectFock.Location = new System.Drawing.Point(8, 127);
            this.affectFock.Name = "modifyFockGroupBox";
            this.affectFock.Size = new System.Drawing.Size(165, 141);
            this.affectFock.TabIndex = 4;
            this.affectFock.TabStop = false;
            this.affectFock.Text = "X:0 Y:0 Z:0";
            this.toolTip1.SetToolTip(this.affectFock, "Установите деление значений");
            // 
            // comboRow4
            // 
            this.comboRow4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboRow4.FormattingEnabled = true;
            this.comboRow4.Items.AddRange(new object[] {            
            "1",            
            "2",            
            "3",            
            "4",            
            "5",            
            "6",            
            "7"});
            this.comboRow4.Location = new System.Drawing.Point(92, 106);
            this.comboRow4.Name = "maxPitchBox";
            this.comboRow4.Size = new System.Drawing.Size(55, 21);
            this.comboRow4.TabIndex = 7;
            // 
            // comboRow3
            // 
            this.comboRow3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboRow3.FormattingEnabled = true;
            this.comboRow3.Items.AddRange(new object[] {            
            "2",            
            "3",            
            "4",            
            "5",            
            "6",            
            "7"});
            this.comboRow3.Location = new System.Drawing.Point(92, 78);
            this.comboRow3.Name = "maxYawBox";
            this.comboRow3.Size = new System.Drawing.Size(55, 21);
            this.comboRow3.TabIndex = 5;
            // 
            // comboRow2
            // 
            this.comboRow2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboRow2.FormattingEnabled = true;
            this.comboRow2.Items.AddRange(new object[] {            
            "2",            
            "3",            
            "4",            
            "5",            
            "6",            
            "7"});
            this.comboRow2.Location = new System.Drawing.Point(92, 50);
            this.comboRow2.Name = "maxRollBox";
            this.comboRow2.Size = new System.Drawing.Size(55, 21);
            this.comboRow2.TabIndex = 3;
            // 
            // comboRow1
            // 
            this.comboRow1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboRow1.FormattingEnabled = true;
            this.comboRow1.Items.AddRange(new object[] {            
            "1",            
            "2",            
            "3",            
            "4",            
            "5",            
            "6",            
            "7"});
            this.comboRow1.Location = new System.Drawing.Point(92, 22);
            this.comboRow1.Name = "pitchReboundBox";
            this.comboRow1.Size = new System.Drawing.Size(55, 21);
            this.comboRow1.TabIndex = 1;
            // 
            // MaxPitchDeflLabel
            // 
            this.MaxPitchDeflLabel.AutoSize = true;
            this.MaxPitchDeflLabel.ForeColor = System.Drawing.Color.Black;
            this.MaxPitchDeflLabel.Location = new System.Drawing.Point(43, 110);
            this.MaxPitchDeflLabel.Name = "limitPitchLabel";
            this.MaxPitchDeflLabel.Size = new System.Drawing.Size(44, 13);
            this.MaxPitchDeflLabel.TabIndex = 6;
            this.MaxPitchDeflLabel.Text = "LimitPitch";
            // 
            // MaxYawDeflLabel
            // 
            this.MaxYawDeflLabel.AutoSize = true;
            this.MaxYawDeflLabel.ForeColor = System.Drawing.Color.Black;
            this.MaxYawDeflLabel.Location = new System.Drawing.Point(53, 82);
            this.MaxYawDeflLabel.Name = "limitYawLabel";
            this.MaxYawDeflLabel.Size = new System.Drawing.Size(34, 13);
            this.MaxYawDeflLabel.TabIndex = 4;
            this.MaxYawDeflLabel.Text = "LimitYaw";
            // 
            // MaxRollDeflLabel
            // 
            this.MaxRollDeflLabel.AutoSize = true;
            this.MaxRollDeflLabel.ForeColor = System.Drawing.Color.Black;
            this.MaxRollDeflLabel.Location = new System.Drawing.Point(17, 53);
            this.MaxRollDeflLabel.Name = "limitRollLabel";
            this.MaxRollDeflLabel.Size = new System.Drawing.Size(70, 13);
            this.MaxRollDeflLabel.TabIndex = 2;
            this.MaxRollDeflLabel.Text = "LimitRoll";
            // 
            // PitchReboundLabel
            // 
            this.PitchReboundLabel.AutoSize = true;
            this.PitchReboundLabel.ForeColor = System.Drawing.Color.Black;
            this.PitchReboundLabel.Location = new System.Drawing.Point(9, 25);
            this.PitchReboundLabel.Name = "reboundPitchLabel";
            this.PitchReboundLabel.Size = new System.Drawing.Size(78, 13);
            this.PitchReboundLabel.TabIndex = 0;
            this.PitchReboundLabel.Text = "BouncePitch";
            // 
            // buttonClose
            // 
            this.buttonClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGreen;
            this.buttonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Location = new System.Drawing.Point(257, 364);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(60, 25);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // radioOptionA
            // 
            this.radioOptionA.AutoSize = true;
            this.radioOptionA.Checked = true;
            this.radioOptionA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioOptionA.Location = new System.Drawing.Point(14, 20);
            this.radioOptionA.Name = "affectControlCapability";
            this.radioOptionA.Size = new System.Drawing.Size(176, 17);
            this.radioOptionA.TabIndex = 0;
            this.radioOptionA.TabStop = true;
            this.radioOptionA.Text = "Scenario";
            this.toolTip1.SetToolTip(this.radioOptionA, "The elliptical algorithm of optimization of the plane controllability");
            this.radioOptionA.UseVisualStyleBackColor = true;
            // 
            // notAffectControlCapability
            // 
            this.notAffectControlCapability.AutoSize = true;
            this.notAffectControlCapability.ForeColor = System.Drawing.SystemColors.ControlText;
            this.notAffectControlCapability.Location = new System.Drawing.Point(14, 41);
            this.notAffectControlCapability.Name = "notAffectControlCapability";
            this.notAffectControlCapability.Size = new System.Drawing.Size(184, 17);
            this.notAffectControlCapability.TabIndex = 1;
            this.notAffectControlCapability.Text = "Оптимальный";
            this.toolTip1.SetToolTip(this.notAffectControlCapability, "Scenario algorithm for optimizing the controllability of an aircraft");
            this.notAffectControlCapability.UseVisualStyleBackColor = true;
            // 
            // radioBox4
            // 
            this.radioBox4.Controls.Add(this.notAffectControlCapability);
            this.radioBox4.Controls.Add(this.radioOptionA);
            this.radioBox4.ForeColor = System.Drawing.Color.Blue;
            this.radioBox4.Location = new System.Drawing.Point(8, 348);
            this.radioBox4.Name = "radioBox4";
            this.radioBox4.Size = new System.Drawing.Size(216, 68);
            this.radioBox4.TabIndex = 8;
            this.radioBox4.TabStop = false;
            this.radioBox4.Text = "";
            this.toolTip1.SetToolTip(this.radioBox4, "Gain Compensation Mode");
            // 
            // affectControlCapabilityGroupBox
            // 
            this.affectControlCapabilityGroupBox.Controls.Add(this.comboLevelC);
            this.affectControlCapabilityGroupBox.Controls.Add(this.RuddersComboBoxLabel);
            this.affectControlCapabilityGroupBox.Controls.Add(this.comboLevelB);
            this.affectControlCapabilityGroupBox.Controls.Add(this.ElevonsComboBoxLabel);
            this.affectControlCapabilityGroupBox.Controls.Add(this.comboLevelA);
            this.affectControlCapabilityGroupBox.Controls.Add(this.ElevatorsComboBoxLabel);
            this.affectControlCapabilityGroupBox.ForeColor = System.Drawing.Color.Blue;
            this.affectControlCapabilityGroupBox.Location = new System.Drawing.Point(185, 4);
            this.affectControlCapabilityGroupBox.Name = "affectControlCapabilityGroupBox";
            this.affectControlCapabilityGroupBox.Size = new System.Drawing.Size(165, 117);
            this.affectControlCapabilityGroupBox.TabIndex = 3;
            this.affectControlCapabilityGroupBox.TabStop = false;
            this.affectControlCapabilityGroupBox.Text = "Влияние факторов";
            this.toolTip1.SetToolTip(this.affectControlCapabilityGroupBox, "Set the influence factor for various types of management");
            // 
            // comboLevelC
            // 
            this.comboLevelC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboLevelC.FormattingEnabled = true;
            this.comboLevelC.Items.AddRange(new object[] {            
            "1",            
            "2",            
            "3",            
            "4",            
            "5",            
            "6",            
            "7",            
            "8",            
            "9",            
            "10",            
            "11"});
            this.comboLevelC.Location = new System.Drawing.Point(82, 82);
            this.comboLevelC.Name = "ruddersBox";
            this.comboLevelC.Size = new System.Drawing.Size(55, 21);
            this.comboLevelC.TabIndex = 5;
            // 
            // RuddersComboBoxLabel
            // 
            this.RuddersComboBoxLabel.AutoSize = true;
            this.RuddersComboBoxLabel.ForeColor = System.Drawing.Color.Black;
            this.RuddersComboBoxLabel.Location = new System.Drawing.Point(23, 85);
            this.RuddersComboBoxLabel.Name = "ruddersLabel";
            this.RuddersComboBoxLabel.Size = new System.Drawing.Size(50, 13);
            this.RuddersComboBoxLabel.TabIndex = 4;
            this.RuddersComboBoxLabel.Text = "Rudders";
            // 
            // comboLevelB
            // 
            this.comboLevelB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboLevelB.FormattingEnabled = true;
            this.comboLevelB.Items.AddRange(new object[] {            
            "1",            
            "2",            
            "3",            
            "4",            
            "5",            
            "6",            
            "7",            
            "8",            
            "9",            
            "10",            
            "11"});
            this.comboLevelB.Location = new System.Drawing.Point(82, 53);
            this.comboLevelB.Name = "elevonsBox";
            this.comboLevelB.Size = new System.Drawing.Size(55, 21);
            this.comboLevelB.TabIndex = 3;
            // 
            // ElevonsComboBoxLabel
            // 
            this.ElevonsComboBoxLabel.AutoSize = true;
            this.ElevonsComboBoxLabel.ForeColor = System.Drawing.Color.Black;
            this.ElevonsComboBoxLabel.Location = new System.Drawing.Point(23, 56);
            this.ElevonsComboBoxLabel.Name = "elevonsLabel";
            this.ElevonsComboBoxLabel.Size = new System.Drawing.Size(50, 13);
            this.ElevonsComboBoxLabel.TabIndex = 2;
            this.ElevonsComboBoxLabel.Text = "Elevons";
            // 
            // comboLevelA
            // 
            this.comboLevelA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboLevelA.FormattingEnabled = true;
            this.comboLevelA.Items.AddRange(new object[] {            
            "1",            
            "2",            
            "3",            
            "4",            
            "5",            
            "6",            
            "7",            
            "8",            
            "9",            
            "10",            
            "11"});
            this.comboLevelA.Location = new System.Drawing.Point(82, 23);
            this.comboLevelA.Name = "flapsBox";
            this.comboLevelA.Size = new System.Drawing.Size(55, 21);
            this.comboLevelA.TabIndex = 1;
            // 
            // ElevatorsComboBoxLabel
            // 
            this.ElevatorsComboBoxLabel.AutoSize = true;
            this.ElevatorsComboBoxLabel.ForeColor = System.Drawing.Color.Black;
            this.ElevatorsComboBoxLabel.Location = new System.Drawing.Point(23, 27);
            this.ElevatorsComboBoxLabel.Name = "flapsLabel";
            this.ElevatorsComboBoxLabel.Size = new System.Drawing.Size(50, 13);
            this.ElevatorsComboBoxLabel.TabIndex = 0;
            this.ElevatorsComboBoxLabel.Text = "Flaps";
            // 
            // userSettingsGroupBox
            // 
            this.userSettingsGroupBox.Controls.Add(this.buttonColor);
            this.userSettingsGroupBox.Controls.Add(this.labelColor);
            this.userSettingsGroupBox.Controls.Add(this.checkBoxOption);
            this.userSettingsGroupBox.Controls.Add(this.radioModeOff);
            this.userSettingsGroupBox.Controls.Add(this.radioModeOn);
            this.userSettingsGroupBox.ForeColor = System.Drawing.Color.Blue;
            this.userSettingsGroupBox.Location = new System.Drawing.Point(8, 4);
            this.userSettingsGroupBox.Name = "настUserBox";
            this.userSettingsGroupBox.Size = new System.Drawing.Size(165, 117);
            this.userSettingsGroupBox.TabIndex = 2;
            this.userSettingsGroupBox.TabStop = false;
            this.userSettingsGroupBox.Text = "Пользов. настр.";
            this.toolTip1.SetToolTip(this.userSettingsGroupBox, "Saving and restoring current settings");
            // 
            // buttonColor
            // 
            this.buttonColor.BackColor = System.Drawing.Color.LavenderBlush;
            this.buttonColor.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.buttonColor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.buttonColor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonColor.ForeColor = System.Drawing.SystemColors.Control;
            this.buttonColor.Location = new System.Drawing.Point(14, 89);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(14, 14);
            this.buttonColor.TabIndex = 3;
            this.buttonColor.UseVisualStyleBackColor = false;
            this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // labelColor
            // 
            this.labelColor.AutoSize = true;
            this.labelColor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelColor.Location = new System.Drawing.Point(32, 89);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(79, 13);
            this.labelColor.TabIndex = 4;
            this.labelColor.Text = "";
            // 
            // checkBoxOption
            // 
            this.checkBoxOption.AutoSize = true;
            this.checkBoxOption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxOption.Location = new System.Drawing.Point(14, 67);
            this.checkBoxOption.Name = "posMessagesCheckBox";
            this.checkBoxOption.Size = new System.Drawing.Size(88, 17);
            this.checkBoxOption.TabIndex = 2;
            this.checkBoxOption.Text = "Отображать позиции";
            this.toolTip1.SetToolTip(this.checkBoxOption, "Show position messages");
            this.checkBoxOption.UseVisualStyleBackColor = true;
            // 
            // radioModeOff
            // 
            this.radioModeOff.AutoSize = true;
            this.radioModeOff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioModeOff.Location = new System.Drawing.Point(14, 39);
            this.radioModeOff.Name = "radioModeOff";
            this.radioModeOff.Size = new System.Drawing.Size(134, 17);
            this.radioModeOff.TabIndex = 1;
            this.radioModeOff.Text = "";
            this.toolTip1.SetToolTip(this.radioModeOff, "");
            this.radioModeOff.UseVisualStyleBackColor = true;
            // 
            // radioModeOn
            // 
            this.radioModeOn.AutoSize = true;
            this.radioModeOn.Checked = true;
            this.radioModeOn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioModeOn.Location = new System.Drawing.Point(14, 20);
            this.radioModeOn.Name = "radioModeOn";
            this.radioModeOn.Size = new System.Drawing.Size(117, 17);
            this.radioModeOn.TabIndex = 0;
            this.radioModeOn.TabStop = true;
            this.radioModeOn.Text = "";
            this.toolTip1.SetToolTip(this.radioModeOn, "");
            this.radioModeOn.UseVisualStyleBackColor = true;
            // 
            // correctorTypeSelectGB
            // 
            this.correctorTypeSelectGB.Controls.Add(this.radioChoiceB);
            this.correctorTypeSelectGB.Controls.Add(this.radioChoiceA);
            this.correctorTypeSelectGB.ForeColor = System.Drawing.Color.Blue;
            this.correctorTypeSelectGB.Location = new System.Drawing.Point(184, 127);
            this.correctorTypeSelectGB.Name = "correctorTypeSelectGB";
            this.correctorTypeSelectGB.Size = new System.Drawing.Size(165, 71);
            this.correctorTypeSelectGB.TabIndex = 5;
            this.correctorTypeSelectGB.TabStop = false;
            this.correctorTypeSelectGB.Text = "Corrector type";
            this.toolTip1.SetToolTip(this.correctorTypeSelectGB, "");
            // 
            // radioChoiceB
            // 
            this.radioChoiceB.AutoSize = true;
            this.radioChoiceB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioChoiceB.Location = new System.Drawing.Point(27, 43);
            this.radioChoiceB.Name = "correctorTypeRB2";
            this.radioChoiceB.Size = new System.Drawing.Size(67, 17);
            this.radioChoiceB.TabIndex = 1;
            this.radioChoiceB.Text = "Stationary aircraft";
            this.radioChoiceB.UseVisualStyleBackColor = true;
            // 
            // radioChoiceA
            // 
            this.radioChoiceA.AutoSize = true;
            this.radioChoiceA.Checked = true;
            this.radioChoiceA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioChoiceA.Location = new System.Drawing.Point(27, 21);
            this.radioChoiceA.Name = "correctorTypeRB1";
            this.radioChoiceA.Size = new System.Drawing.Size(89, 17);
            this.radioChoiceA.TabIndex = 0;
            this.radioChoiceA.TabStop = true;
            this.radioChoiceA.Text = "The aircraft at the time";
            this.radioChoiceA.UseVisualStyleBackColor = true;
            // 
            // limitGroupBox
            // 
            this.limitGroupBox.Controls.Add(this.labelLimit);
            this.limitGroupBox.Controls.Add(this.comboLimit);
            this.limitGroupBox.ForeColor = System.Drawing.Color.Blue;
            this.limitGroupBox.Location = new System.Drawing.Point(184, 205);
            this.limitGroupBox.Name = "limitGroupBox";
            this.limitGroupBox.Size = new System.Drawing.Size(165, 63);
            this.limitGroupBox.TabIndex = 6;
            this.limitGroupBox.TabStop = false;
            this.limitGroupBox.Text = "";
            this.toolTip1.SetToolTip(this.limitGroupBox, "");
            // 
            // labelLimit
            // 
            this.labelLimit.AutoSize = true;
            this.labelLimit.ForeColor = System.Drawing.Color.Black;
            this.labelLimit.Location = new System.Drawing.Point(24, 28);
            this.labelLimit.Name = "labelLimit";
            this.labelLimit.Size = new System.Drawing.Size(60, 13);
            this.labelLimit.TabIndex = 1;
            this.labelLimit.Text = "";
            // 
            // comboLimit
            // 
            this.comboLimit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboLimit.FormattingEnabled = true;
            this.comboLimit.Items.AddRange(new object[] {            
            "0.1",            
            "0.01",            
            "0.001",            
            "0.0001",            
            "0.00001",            
            "0.000001"});
            this.comboLimit.Location = new System.Drawing.Point(94, 25);
            this.comboLimit.Name = "comboLimit";
            this.comboLimit.Size = new System.Drawing.Size(41, 21);
            this.comboLimit.TabIndex = 0;
            // 
            // shapeGroupBox
            // 
            this.shapeGroupBox.Controls.Add(this.comboAxis);
            this.shapeGroupBox.Controls.Add(this.labelDetail);
            this.shapeGroupBox.Controls.Add(this.labelAmount);
            this.shapeGroupBox.Controls.Add(this.labelMode);
            this.shapeGroupBox.Controls.Add(this.maskedAmount);
            this.shapeGroupBox.Controls.Add(this.comboMode);
            this.shapeGroupBox.ForeColor = System.Drawing.Color.Blue;
            this.shapeGroupBox.Location = new System.Drawing.Point(8, 274);
            this.shapeGroupBox.Name = "shapeGroupBox";
            this.shapeGroupBox.Size = new System.Drawing.Size(341, 68);
            this.shapeGroupBox.TabIndex = 7;
            this.shapeGroupBox.TabStop = false;
            this.shapeGroupBox.Text = "";
            this.toolTip1.SetToolTip(this.shapeGroupBox, "");
            // 
            // comboAxis
            // 
            this.comboAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAxis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboAxis.FormattingEnabled = true;
            this.comboAxis.Items.AddRange(new object[] {            
            "2",            
            "3",            
            "4"});
            this.comboAxis.Location = new System.Drawing.Point(243, 35);
            this.comboAxis.Name = "comboAxis";
            this.comboAxis.Size = new System.Drawing.Size(70, 21);
            this.comboAxis.TabIndex = 5;
            // 
            // labelDetail
            // 
            this.labelDetail.AutoSize = true;
            this.labelDetail.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelDetail.Location = new System.Drawing.Point(246, 17);
            this.labelDetail.Name = "labelDetail";
            this.labelDetail.Size = new System.Drawing.Size(67, 13);
            this.labelDetail.TabIndex = 4;
            this.labelDetail.Text = "";
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelAmount.Location = new System.Drawing.Point(150, 17);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(35, 13);
            this.labelAmount.TabIndex = 2;
            this.labelAmount.Text = "";
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.ForeColor = System.Drawing.Color.MidnightBlue;
            this.labelMode.Location = new System.Drawing.Point(37, 17);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new System.Drawing.Size(43, 13);
            this.labelMode.TabIndex = 0;
            this.labelMode.Text = "";
            // 
            // maskedAmount
            // 
            this.maskedAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maskedAmount.Location = new System.Drawing.Point(139, 34);
            this.maskedAmount.Mask = "";
            this.maskedAmount.Name = "maskedAmount";
            this.maskedAmount.PromptChar = ' ';
            this.maskedAmount.Size = new System.Drawing.Size(67, 21);
            this.maskedAmount.TabIndex = 3;
            this.maskedAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maskedAmount.TextChanged += new System.EventHandler(this.maskedAmount_TextChanged);
            // 
            // comboMode
            // 
            this.comboMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboMode.FormattingEnabled = true;
            this.comboMode.Items.AddRange(new object[] {            
            "",            
            "",            
            "",            
            ""});
            this.comboMode.Location = new System.Drawing.Point(23, 33);
            this.comboMode.Name = "comboMode";
            this.comboMode.Size = new System.Drawing.Size(79, 21);
            this.comboMode.TabIndex = 1;
            this.comboMode.SelectedIndexChanged += new System.EventHandler(this.comboMode_SelectedIndexChanged);
            // 
            // linkReset
            // 
            this.linkReset.ActiveLinkColor = System.Drawing.Color.OliveDrab;
            this.linkReset.AutoSize = true;
            this.linkReset.LinkColor = System.Drawing.Color.OliveDrab;
            this.linkReset.Location = new System.Drawing.Point(265, 398);
            this.linkReset.Name = "linkReset";
            this.linkReset.Size = new System.Drawing.Size(39, 13);
            this.linkReset.TabIndex = 1;
            this.linkReset.TabStop = true;
            this.linkReset.Text = "";
            this.toolTip1.SetToolTip(this.linkReset, "");
            this.linkReset.VisitedLinkColor = System.Drawing.Color.OliveDrab;
            this.linkReset.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkReset_LinkClicked);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(358, 425);
            this.Controls.Add(this.linkReset);
            this.Controls.Add(this.limitGroupBox);
            this.Controls.Add(this.correctorTypeSelectGB);
            this.Controls.Add(this.shapeGroupBox);
            this.Controls.Add(this.userSettingsGroupBox);
            this.Controls.Add(this.affectControlCapabilityGroupBox);
            this.Controls.Add(this.radioBox4);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.affectFock);
            this.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройки";
            this.Load += new System.EventHandler(this.FormSettings_Load);
            this.Click += new System.EventHandler(this.FormSettings_Click);
            this.affectFock.ResumeLayout(false);
            this.affectFock.PerformLayout();
            this.radioBox4.ResumeLayout(false);
            this.radioBox4.PerformLayout();
            this.affectControlCapabilityGroupBox.ResumeLayout(false);
            this.affectControlCapabilityGroupBox.PerformLayout();
            this.userSettingsGroupBox.ResumeLayout(false);
            this.userSettingsGroupBox.PerformLayout();
            this.correctorTypeSelectGB.ResumeLayout(false);
            this.correctorTypeSelectGB.PerformLayout();
            this.limitGroupBox.ResumeLayout(false);
            this.limitGroupBox.PerformLayout();
            this.shapeGroupBox.ResumeLayout(false);
            this.shapeGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox affectFock;
        public System.Windows.Forms.ComboBox comboRow4;
        public System.Windows.Forms.ComboBox comboRow3;
        public System.Windows.Forms.ComboBox comboRow2;
        public System.Windows.Forms.ComboBox comboRow1;
        private System.Windows.Forms.Label MaxPitchDeflLabel;
        private System.Windows.Forms.Label MaxYawDeflLabel;
        private System.Windows.Forms.Label MaxRollDeflLabel;
        private System.Windows.Forms.Label PitchReboundLabel;
        private System.Windows.Forms.Button buttonClose;
        public System.Windows.Forms.RadioButton radioOptionA;
        private System.Windows.Forms.RadioButton notAffectControlCapability;
        private System.Windows.Forms.GroupBox radioBox4;
        private System.Windows.Forms.GroupBox affectControlCapabilityGroupBox;
        public System.Windows.Forms.ComboBox comboLevelC;
        private System.Windows.Forms.Label RuddersComboBoxLabel;
        public System.Windows.Forms.ComboBox comboLevelB;
        private System.Windows.Forms.Label ElevonsComboBoxLabel;
        public System.Windows.Forms.ComboBox comboLevelA;
        private System.Windows.Forms.Label ElevatorsComboBoxLabel;
        private System.Windows.Forms.GroupBox userSettingsGroupBox;
        private System.Windows.Forms.Button buttonColor;
        private System.Windows.Forms.Label labelColor;
        public System.Windows.Forms.CheckBox checkBoxOption;
        private System.Windows.Forms.RadioButton radioModeOff;
        public System.Windows.Forms.RadioButton radioModeOn;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox correctorTypeSelectGB;
        public System.Windows.Forms.RadioButton radioChoiceB;
        public System.Windows.Forms.RadioButton radioChoiceA;
        private System.Windows.Forms.GroupBox limitGroupBox;
        private System.Windows.Forms.Label labelLimit;
        public System.Windows.Forms.ComboBox comboLimit;
        private System.Windows.Forms.GroupBox shapeGroupBox;
        public System.Windows.Forms.ComboBox comboAxis;
        private System.Windows.Forms.Label labelDetail;
        private System.Windows.Forms.Label labelAmount;
        private System.Windows.Forms.Label labelMode;
        public System.Windows.Forms.MaskedTextBox maskedAmount;
        public System.Windows.Forms.ComboBox comboMode;
        private System.Windows.Forms.LinkLabel linkReset;
        #endregion
    }
}
