using System;
using System.IO;
using System.Windows.Forms;

namespace App {
    public sealed partial class MainForm : System.Windows.Forms.Form {
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out every control and component of the main window and wires their
        /// events. Texts that the code sets at load are left to the code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.linkHelp = new System.Windows.Forms.LinkLabel();
            this.linkDonate = new System.Windows.Forms.LinkLabel();
            this.linkHomepage = new System.Windows.Forms.LinkLabel();
            this.linkContact = new System.Windows.Forms.LinkLabel();
            this.MainTabs = new System.Windows.Forms.TabControl();
            this.SettingsTab = new System.Windows.Forms.TabPage();
            this.PositionGroup = new System.Windows.Forms.GroupBox();
            this.PositionLabelX = new System.Windows.Forms.Label();
            this.FifthAxisLabel = new System.Windows.Forms.Label();
            this.PositionLabelZ = new System.Windows.Forms.Label();
            this.FourthAxisLabel = new System.Windows.Forms.Label();
            this.PositionUnitLabelY = new System.Windows.Forms.Label();
            this.FirstAxisLabel = new System.Windows.Forms.Label();
            this.PositionHintLabel = new System.Windows.Forms.Label();
            this.PositionRangeLabel = new System.Windows.Forms.Label();
            this.PositionValueLabel = new System.Windows.Forms.Label();
            this.PositionLayout = new System.Windows.Forms.TableLayoutPanel();
            this.FirstAngleBar = new System.Windows.Forms.TrackBar();
            this.PositionTrackY = new System.Windows.Forms.TrackBar();
            this.PositionTrackZ = new System.Windows.Forms.TrackBar();
            this.PositionInputX = new System.Windows.Forms.MaskedTextBox();
            this.PositionInputY = new System.Windows.Forms.MaskedTextBox();
            this.FirstAngleInput = new System.Windows.Forms.MaskedTextBox();
            this.RotationGroup = new System.Windows.Forms.GroupBox();
            this.RotationLabelTop = new System.Windows.Forms.Label();
            this.RotationLabelMiddle = new System.Windows.Forms.Label();
            this.RotationLabelBottom = new System.Windows.Forms.Label();
            this.RotationUnitLabel = new System.Windows.Forms.Label();
            this.RotationHintLabel = new System.Windows.Forms.Label();
            this.RotationRangeLabel = new System.Windows.Forms.Label();
            this.RotationValueLabel = new System.Windows.Forms.Label();
            this.RotationLayout = new System.Windows.Forms.TableLayoutPanel();
            this.RotationTrackX = new System.Windows.Forms.TrackBar();
            this.RotationTrackY = new System.Windows.Forms.TrackBar();
            this.RotationTrackZ = new System.Windows.Forms.TrackBar();
            this.RotationTextY = new System.Windows.Forms.TextBox();
            this.RotationTextX = new System.Windows.Forms.TextBox();
            this.RotationTextW = new System.Windows.Forms.TextBox();
            this.RotationTrackW = new System.Windows.Forms.TrackBar();
            this.RotationTextZ = new System.Windows.Forms.TextBox();
            this.ScaleGroup = new System.Windows.Forms.GroupBox();
            this.ScaleLabelMin = new System.Windows.Forms.Label();
            this.ScaleLabelMax = new System.Windows.Forms.Label();
            this.ScaleLabelUnit = new System.Windows.Forms.Label();
            this.ScaleUnitCombo = new System.Windows.Forms.ComboBox();
            this.OffsetGroup = new System.Windows.Forms.GroupBox();
            this.OffsetLayout = new System.Windows.Forms.TableLayoutPanel();
            this.VectorInputZ = new System.Windows.Forms.MaskedTextBox();
            this.VectorInputY = new System.Windows.Forms.MaskedTextBox();
            this.VectorInputX = new System.Windows.Forms.MaskedTextBox();
            this.FilterGroup = new System.Windows.Forms.GroupBox();
            this.FilterLayout = new System.Windows.Forms.TableLayoutPanel();
            this.VectorOutputZ = new System.Windows.Forms.MaskedTextBox();
            this.VectorOutputY = new System.Windows.Forms.MaskedTextBox();
            this.VectorOutputX = new System.Windows.Forms.MaskedTextBox();
            this.ExportGroup = new System.Windows.Forms.GroupBox();
            this.ImportGroup = new System.Windows.Forms.GroupBox();
            this.CalibrationLayout = new System.Windows.Forms.TableLayoutPanel();
            this.CalibrationTrack1 = new System.Windows.Forms.TrackBar();
            this.CalibrationTrack2 = new System.Windows.Forms.TrackBar();
            this.CalibrationTrack3 = new System.Windows.Forms.TrackBar();
            this.CalibrationTrack4 = new System.Windows.Forms.TrackBar();
            this.CalibrationTrack5 = new System.Windows.Forms.TrackBar();
            this.CalibrationTrack6 = new System.Windows.Forms.TrackBar();
            this.CalibrationTrack7 = new System.Windows.Forms.TrackBar();
            this.CalibrationTrack8 = new System.Windows.Forms.TrackBar();
            this.CalibrationText1 = new System.Windows.Forms.TextBox();
            this.CalibrationText2 = new System.Windows.Forms.TextBox();
            this.CalibrationText3 = new System.Windows.Forms.TextBox();
            this.CalibrationText4 = new System.Windows.Forms.TextBox();
            this.CalibrationText5 = new System.Windows.Forms.TextBox();
            this.CalibrationText6 = new System.Windows.Forms.TextBox();
            this.CalibrationText7 = new System.Windows.Forms.TextBox();
            this.CalibrationText8 = new System.Windows.Forms.TextBox();
            this.CalibrationText9 = new System.Windows.Forms.TextBox();
            this.CalibrationTrack9 = new System.Windows.Forms.TrackBar();
            this.ExtraTab = new System.Windows.Forms.TabPage();
            this.PresetGroup = new System.Windows.Forms.GroupBox();
            this.PresetCombo = new System.Windows.Forms.ComboBox();
            this.StatusGroup = new System.Windows.Forms.GroupBox();
            this.StatusLabelFps = new System.Windows.Forms.Label();
            this.StatusLabelPackets = new System.Windows.Forms.Label();
            this.StatusLabelLatency = new System.Windows.Forms.Label();
            this.StatusLabelErrors = new System.Windows.Forms.Label();
            this.StatusLabelUptime = new System.Windows.Forms.Label();
            this.StatusLabelPort = new System.Windows.Forms.Label();
            this.StatusLabelHost = new System.Windows.Forms.Label();
            this.ConnectionGroup = new System.Windows.Forms.GroupBox();
            this.ConnectionPortCombo = new System.Windows.Forms.ComboBox();
            this.ConnectionProtocolCombo = new System.Windows.Forms.ComboBox();
            this.ConnectionLayout = new System.Windows.Forms.TableLayoutPanel();
            this.InputCell20 = new System.Windows.Forms.TextBox();
            this.InputCell22 = new System.Windows.Forms.TextBox();
            this.InputCell11 = new System.Windows.Forms.TextBox();
            this.InputCell12 = new System.Windows.Forms.TextBox();
            this.InputCell10 = new System.Windows.Forms.TextBox();
            this.SensorGroup = new System.Windows.Forms.GroupBox();
            this.SensorLabelAccel = new System.Windows.Forms.Label();
            this.SensorLabelGyro = new System.Windows.Forms.Label();
            this.SensorLabelMag = new System.Windows.Forms.Label();
            this.SensorLabelTemp = new System.Windows.Forms.Label();
            this.SensorLabelPressure = new System.Windows.Forms.Label();
            this.SensorLabelHumidity = new System.Windows.Forms.Label();
            this.SensorLabelBattery = new System.Windows.Forms.Label();
            this.SensorLayout = new System.Windows.Forms.TableLayoutPanel();
            this.OutputCell20 = new System.Windows.Forms.TextBox();
            this.OutputCell21 = new System.Windows.Forms.TextBox();
            this.OutputCell22 = new System.Windows.Forms.TextBox();
            this.OutputCell11 = new System.Windows.Forms.TextBox();
            this.OutputCell12 = new System.Windows.Forms.TextBox();
            this.OutputCell10 = new System.Windows.Forms.TextBox();
            this.SensorUnitLabel = new System.Windows.Forms.Label();
            this.SensorHintLabel = new System.Windows.Forms.Label();
            this.SensorRateCombo = new System.Windows.Forms.ComboBox();
            this.SendButton = new System.Windows.Forms.Button();
            this.FooterLabelLeft = new System.Windows.Forms.Label();
            this.FooterLabelRight = new System.Windows.Forms.Label();
            this.HintTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.LogGroup = new System.Windows.Forms.GroupBox();
            this.LogLabelTime = new System.Windows.Forms.Label();
            this.LogLabelSource = new System.Windows.Forms.Label();
            this.LogLabelLevel = new System.Windows.Forms.Label();
            this.LogLabelMessage = new System.Windows.Forms.Label();
            this.LogLabelCount = new System.Windows.Forms.Label();
            this.LogLabelFilter = new System.Windows.Forms.Label();
            this.LogLabelStatus = new System.Windows.Forms.Label();
            this.LogLayout = new System.Windows.Forms.TableLayoutPanel();
            this.LogTextTime = new System.Windows.Forms.TextBox();
            this.LogTextSource = new System.Windows.Forms.TextBox();
            this.LogTextLevel = new System.Windows.Forms.TextBox();
            this.LogTextMessage = new System.Windows.Forms.TextBox();
            this.InputValue3 = new System.Windows.Forms.TextBox();
            this.InputCell02 = new System.Windows.Forms.TextBox();
            this.InputCell01 = new System.Windows.Forms.TextBox();
            this.InputCell00 = new System.Windows.Forms.TextBox();
            this.OutputCell00 = new System.Windows.Forms.TextBox();
            this.OutputValue3 = new System.Windows.Forms.TextBox();
            this.OutputCell02 = new System.Windows.Forms.TextBox();
            this.OutputCell01 = new System.Windows.Forms.TextBox();
            this.InputCell21 = new System.Windows.Forms.TextBox();
            this.LogContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.LogMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.LogMenuClear = new System.Windows.Forms.ToolStripMenuItem();
            this.HeaderLabelStatus = new System.Windows.Forms.Label();
            this.HeaderLabelMode = new System.Windows.Forms.Label();
            this.HeaderLabelPort = new System.Windows.Forms.Label();
            this.HeaderLabelHost = new System.Windows.Forms.Label();
            this.SingularityLabel = new System.Windows.Forms.Label();
            this.SensorContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SensorMenuShow = new System.Windows.Forms.ToolStripMenuItem();
            this.SensorMenuHide = new System.Windows.Forms.ToolStripMenuItem();
            this.SensorMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.SensorMenuReset = new System.Windows.Forms.ToolStripMenuItem();
            this.SensorMenuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.SensorMenuLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.SensorMenuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolsContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolsMenuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsMenuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ViewMenuZoomIn = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenuZoomOut = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ViewMenuReset = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenuFit = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenuGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenuAxes = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenuLabels = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenuLegend = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ViewMenuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.ChartContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ChartMenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.LinkDocumentation = new System.Windows.Forms.LinkLabel();
            this.ExportContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ExportMenuCsv = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportMenuJson = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportMenuXml = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportMenuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.LinkSupport = new System.Windows.Forms.LinkLabel();
            this.ContentPanel = new System.Windows.Forms.Panel();
            this.ContentLabelTitle = new System.Windows.Forms.Label();
            this.ContentLabelSubtitle = new System.Windows.Forms.Label();
            this.ContentLabelNote = new System.Windows.Forms.Label();
            this.ContentLabelFooter = new System.Windows.Forms.Label();
            this.PlaybackWorker = new System.ComponentModel.BackgroundWorker();
            this.ProgressLabel = new System.Windows.Forms.Label();
            this.ProgressTrack = new System.Windows.Forms.TrackBar();
            this.ProgressPanel = new System.Windows.Forms.Panel();
            this.ProgressTextLabel = new System.Windows.Forms.Label();
            this.LinkRelease = new System.Windows.Forms.LinkLabel();
            this.LiveWorker = new System.ComponentModel.BackgroundWorker();
            this.StatusBarLabel = new System.Windows.Forms.Label();
            this.StatusBarPanel = new System.Windows.Forms.Panel();
            this.BannerTitle = new System.Windows.Forms.Label();
            this.BannerVersion = new System.Windows.Forms.Label();
            this.BannerAuthor = new System.Windows.Forms.Label();
            this.BannerDate = new System.Windows.Forms.Label();
            this.BannerCopyright = new System.Windows.Forms.Label();
            this.LogoPicture = new System.Windows.Forms.PictureBox();
            this.LogoCaption = new System.Windows.Forms.Label();
            this.LogoSubcaption = new System.Windows.Forms.Label();
            this.LinkHelpOnline = new System.Windows.Forms.LinkLabel();
            this.helpLookup = new System.Windows.Forms.HelpProvider();
            this.GlView = new ExportOptions();
            this.HintLabel = new System.Windows.Forms.Label();
            this.GraphContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.GraphMenuZoom = new System.Windows.Forms.ToolStripMenuItem();
            this.GraphMenuPan = new System.Windows.Forms.ToolStripMenuItem();
            this.GraphMenuRotate = new System.Windows.Forms.ToolStripMenuItem();
            this.GraphMenuReset = new System.Windows.Forms.ToolStripMenuItem();
            this.GraphMenuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.GraphMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.GraphMenuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.GraphMenuSave = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.GlView)).BeginInit();
            this.ContentPanel.SuspendLayout();
            this.ProgressPanel.SuspendLayout();
            this.StatusBarPanel.SuspendLayout();
            this.ExportGroup.SuspendLayout();
            this.MainTabs.SuspendLayout();
            this.SettingsTab.SuspendLayout();
            this.ExtraTab.SuspendLayout();
            this.ScaleGroup.SuspendLayout();
            this.PositionGroup.SuspendLayout();
            this.PositionLayout.SuspendLayout();
            this.RotationGroup.SuspendLayout();
            this.RotationLayout.SuspendLayout();
            this.ImportGroup.SuspendLayout();
            this.CalibrationLayout.SuspendLayout();
            this.OffsetGroup.SuspendLayout();
            this.OffsetLayout.SuspendLayout();
            this.FilterGroup.SuspendLayout();
            this.FilterLayout.SuspendLayout();
            this.PresetGroup.SuspendLayout();
            this.ConnectionGroup.SuspendLayout();
            this.StatusGroup.SuspendLayout();
            this.ConnectionLayout.SuspendLayout();
            this.SensorGroup.SuspendLayout();
            this.SensorLayout.SuspendLayout();
            this.LogGroup.SuspendLayout();
            this.LogLayout.SuspendLayout();
            this.ViewContextMenu.SuspendLayout();
            this.SensorContextMenu.SuspendLayout();
            this.LogContextMenu.SuspendLayout();
            this.ToolsContextMenu.SuspendLayout();
            this.ExportContextMenu.SuspendLayout();
            this.ChartContextMenu.SuspendLayout();
            this.GraphContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressTrack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstAngleBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PositionTrackY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PositionTrackZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RotationTrackW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RotationTrackX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RotationTrackY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RotationTrackZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack1)).BeginInit();
            this.SuspendLayout();
            // 
            // GlView
            // 
            this.GlView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.GlView.BackColor = System.Drawing.Color.Black;
            this.GlView.Location = new System.Drawing.Point(8, 8);
            this.GlView.Name = "GlView";
            this.GlView.Size = new System.Drawing.Size(480, 440);
            this.GlView.TabIndex = 0;
            this.HintTooltip.SetToolTip(this.GlView, "Drag to turn the view, right-drag or use the wheel to zoom, double-click to reset.");
            this.GlView.Paint += new System.Windows.Forms.PaintEventHandler(this.RenderScene);
            this.GlView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.GlView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.GlView.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.OnMouseWheel);
            this.GlView.DoubleClick += new System.EventHandler(this.OnResetClick);
            // 
            // LinkDocumentation
            // 
            this.LinkDocumentation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LinkDocumentation.AutoSize = true;
            this.LinkDocumentation.Location = new System.Drawing.Point(8, 454);
            this.LinkDocumentation.Name = "LinkDocumentation";
            this.LinkDocumentation.Size = new System.Drawing.Size(98, 13);
            this.LinkDocumentation.TabIndex = 1;
            this.LinkDocumentation.TabStop = true;
            this.LinkDocumentation.Text = "Stop animation";
            this.HintTooltip.SetToolTip(this.LinkDocumentation, "Stop the animation");
            this.LinkDocumentation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnStopAnimationClicked);
            // 
            // ContentPanel
            // 
            this.ContentPanel.Controls.Add(this.ContentLabelSubtitle);
            this.ContentPanel.Controls.Add(this.ContentLabelNote);
            this.ContentPanel.Controls.Add(this.ContentLabelTitle);
            this.ContentPanel.Controls.Add(this.ContentLabelFooter);
            this.ContentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ContentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContentPanel.Location = new System.Drawing.Point(8, 474);
            this.ContentPanel.Name = "ContentPanel";
            this.ContentPanel.Size = new System.Drawing.Size(480, 32);
            this.ContentPanel.TabIndex = 2;
            this.ContentPanel.Visible = false;
            // 
            // ContentLabelSubtitle
            // 
            this.ContentLabelSubtitle.AutoSize = true;
            this.ContentLabelSubtitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ContentLabelSubtitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ContentLabelSubtitle.ForeColor = System.Drawing.Color.Gray;
            this.ContentLabelSubtitle.Location = new System.Drawing.Point(8, 6);
            this.ContentLabelSubtitle.Name = "ContentLabelSubtitle";
            this.ContentLabelSubtitle.Size = new System.Drawing.Size(40, 16);
            this.ContentLabelSubtitle.TabIndex = 0;
            this.ContentLabelSubtitle.Text = "Play";
            this.ContentLabelSubtitle.Click += new System.EventHandler(this.OnPlayClicked);
            this.ContentLabelSubtitle.MouseEnter += new System.EventHandler(this.ActivateFirstLabel);
            this.ContentLabelSubtitle.MouseLeave += new System.EventHandler(this.DeactivateFirstLabel);
            // 
            // ContentLabelNote
            // 
            this.ContentLabelNote.AutoSize = true;
            this.ContentLabelNote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ContentLabelNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ContentLabelNote.ForeColor = System.Drawing.Color.Gray;
            this.ContentLabelNote.Location = new System.Drawing.Point(64, 6);
            this.ContentLabelNote.Name = "ContentLabelNote";
            this.ContentLabelNote.Size = new System.Drawing.Size(49, 16);
            this.ContentLabelNote.TabIndex = 1;
            this.ContentLabelNote.Text = "Pause";
            this.ContentLabelNote.Click += new System.EventHandler(this.OnPauseClicked);
            this.ContentLabelNote.MouseEnter += new System.EventHandler(this.ActivateSecondLabel);
            this.ContentLabelNote.MouseLeave += new System.EventHandler(this.DeactivateSecondLabel);
            // 
            // ContentLabelTitle
            // 
            this.ContentLabelTitle.AutoSize = true;
            this.ContentLabelTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ContentLabelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ContentLabelTitle.ForeColor = System.Drawing.Color.Blue;
            this.ContentLabelTitle.Location = new System.Drawing.Point(128, 6);
            this.ContentLabelTitle.Name = "ContentLabelTitle";
            this.ContentLabelTitle.Size = new System.Drawing.Size(40, 16);
            this.ContentLabelTitle.TabIndex = 2;
            this.ContentLabelTitle.Text = "Stop";
            this.ContentLabelTitle.Click += new System.EventHandler(this.OnStopClicked);
            this.ContentLabelTitle.MouseEnter += new System.EventHandler(this.ActivateThirdLabel);
            this.ContentLabelTitle.MouseLeave += new System.EventHandler(this.DeactivateThirdLabel);
            // 
            // ContentLabelFooter
            // 
            this.ContentLabelFooter.AutoSize = false;
            this.ContentLabelFooter.BackColor = System.Drawing.Color.Lavender;
            this.ContentLabelFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContentLabelFooter.Location = new System.Drawing.Point(372, 4);
            this.ContentLabelFooter.Name = "ContentLabelFooter";
            this.ContentLabelFooter.Size = new System.Drawing.Size(100, 22);
            this.ContentLabelFooter.TabIndex = 3;
            this.ContentLabelFooter.Text = "0.000";
            this.ContentLabelFooter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HintTooltip.SetToolTip(this.ContentLabelFooter, "Playback time in seconds");
            // 
            // ProgressPanel
            // 
            this.ProgressPanel.Controls.Add(this.ProgressTrack);
            this.ProgressPanel.Controls.Add(this.ProgressLabel);
            this.ProgressPanel.Controls.Add(this.ProgressTextLabel);
            this.ProgressPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ProgressPanel.Location = new System.Drawing.Point(8, 508);
            this.ProgressPanel.Name = "ProgressPanel";
            this.ProgressPanel.Size = new System.Drawing.Size(480, 40);
            this.ProgressPanel.TabIndex = 3;
            this.ProgressPanel.Visible = false;
            // 
            // ProgressTrack
            // 
            this.ProgressTrack.AutoSize = false;
            this.ProgressTrack.Location = new System.Drawing.Point(0, 4);
            this.ProgressTrack.Name = "ProgressTrack";
            this.ProgressTrack.Size = new System.Drawing.Size(372, 32);
            this.ProgressTrack.TabIndex = 0;
            this.ProgressTrack.TickStyle = System.Windows.Forms.TickStyle.None;
            this.HintTooltip.SetToolTip(this.ProgressTrack, "Grab to pause the playback and pick a frame");
            this.ProgressTrack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PauseForSeek);
            this.ProgressTrack.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnProgressTrackKeyDown);
            this.ProgressTrack.Scroll += new System.EventHandler(this.OnFrameIndexChanged);
            // 
            // ProgressLabel
            // 
            this.ProgressLabel.AutoSize = false;
            this.ProgressLabel.Location = new System.Drawing.Point(376, 4);
            this.ProgressLabel.Name = "ProgressLabel";
            this.ProgressLabel.Size = new System.Drawing.Size(100, 16);
            this.ProgressLabel.TabIndex = 1;
            this.ProgressLabel.Text = "0";
            this.ProgressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HintTooltip.SetToolTip(this.ProgressLabel, "Frame");
            // 
            // ProgressTextLabel
            // 
            this.ProgressTextLabel.AutoSize = false;
            this.ProgressTextLabel.Location = new System.Drawing.Point(376, 22);
            this.ProgressTextLabel.Name = "ProgressTextLabel";
            this.ProgressTextLabel.Size = new System.Drawing.Size(100, 16);
            this.ProgressTextLabel.TabIndex = 2;
            this.ProgressTextLabel.Text = "";
            this.ProgressTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HintTooltip.SetToolTip(this.ProgressTextLabel, "Double-click for information about the playback file");
            this.ProgressTextLabel.DoubleClick += new System.EventHandler(this.ShowFileInfo);
            // 
            // StatusBarPanel
            // 
            this.StatusBarPanel.Controls.Add(this.HeaderLabelStatus);
            this.StatusBarPanel.Controls.Add(this.StatusBarLabel);
            this.StatusBarPanel.Controls.Add(this.HintLabel);
            this.StatusBarPanel.Controls.Add(this.HeaderLabelHost);
            this.StatusBarPanel.Controls.Add(this.BannerCopyright);
            this.StatusBarPanel.Controls.Add(this.HeaderLabelPort);
            this.StatusBarPanel.Controls.Add(this.BannerAuthor);
            this.StatusBarPanel.Controls.Add(this.HeaderLabelMode);
            this.StatusBarPanel.Controls.Add(this.LogoCaption);
            this.StatusBarPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.StatusBarPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StatusBarPanel.Location = new System.Drawing.Point(8, 474);
            this.StatusBarPanel.Name = "StatusBarPanel";
            this.StatusBarPanel.Size = new System.Drawing.Size(480, 74);
            this.StatusBarPanel.TabIndex = 4;
            this.StatusBarPanel.Visible = false;
            // 
            // HeaderLabelStatus
            // 
            this.HeaderLabelStatus.AutoSize = true;
            this.HeaderLabelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderLabelStatus.Location = new System.Drawing.Point(8, 6);
            this.HeaderLabelStatus.Name = "HeaderLabelStatus";
            this.HeaderLabelStatus.Size = new System.Drawing.Size(77, 13);
            this.HeaderLabelStatus.TabIndex = 0;
            this.HeaderLabelStatus.Text = "Live stream";
            // 
            // StatusBarLabel
            // 
            this.StatusBarLabel.AutoSize = true;
            this.StatusBarLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusBarLabel.ForeColor = System.Drawing.Color.Crimson;
            this.StatusBarLabel.Location = new System.Drawing.Point(8, 28);
            this.StatusBarLabel.Name = "StatusBarLabel";
            this.StatusBarLabel.Size = new System.Drawing.Size(42, 13);
            this.StatusBarLabel.TabIndex = 1;
            this.StatusBarLabel.Text = "Client";
            this.HintTooltip.SetToolTip(this.StatusBarLabel, "Green while a sender is connected");
            // 
            // HintLabel
            // 
            this.HintLabel.AutoSize = true;
            this.HintLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HintLabel.ForeColor = System.Drawing.Color.Crimson;
            this.HintLabel.Location = new System.Drawing.Point(8, 50);
            this.HintLabel.Name = "HintLabel";
            this.HintLabel.Size = new System.Drawing.Size(28, 13);
            this.HintLabel.TabIndex = 2;
            this.HintLabel.Text = "Data";
            this.HintTooltip.SetToolTip(this.HintLabel, "Green while quaternions arrive");
            // 
            // HeaderLabelHost
            // 
            this.HeaderLabelHost.AutoSize = true;
            this.HeaderLabelHost.Location = new System.Drawing.Point(150, 6);
            this.HeaderLabelHost.Name = "HeaderLabelHost";
            this.HeaderLabelHost.Size = new System.Drawing.Size(105, 13);
            this.HeaderLabelHost.TabIndex = 3;
            this.HeaderLabelHost.Text = "Remote address:";
            // 
            // BannerCopyright
            // 
            this.BannerCopyright.AutoSize = true;
            this.BannerCopyright.Location = new System.Drawing.Point(270, 6);
            this.BannerCopyright.Name = "BannerCopyright";
            this.BannerCopyright.Size = new System.Drawing.Size(6, 13);
            this.BannerCopyright.TabIndex = 4;
            this.BannerCopyright.Text = "";
            // 
            // HeaderLabelPort
            // 
            this.HeaderLabelPort.AutoSize = true;
            this.HeaderLabelPort.Location = new System.Drawing.Point(150, 28);
            this.HeaderLabelPort.Name = "HeaderLabelPort";
            this.HeaderLabelPort.Size = new System.Drawing.Size(84, 13);
            this.HeaderLabelPort.TabIndex = 5;
            this.HeaderLabelPort.Text = "Buffer size:";
            // 
            // BannerAuthor
            // 
            this.BannerAuthor.AutoSize = true;
            this.BannerAuthor.Location = new System.Drawing.Point(270, 28);
            this.BannerAuthor.Name = "BannerAuthor";
            this.BannerAuthor.Size = new System.Drawing.Size(6, 13);
            this.BannerAuthor.TabIndex = 6;
            this.BannerAuthor.Text = "";
            // 
            // HeaderLabelMode
            // 
            this.HeaderLabelMode.AutoSize = true;
            this.HeaderLabelMode.Location = new System.Drawing.Point(150, 50);
            this.HeaderLabelMode.Name = "HeaderLabelMode";
            this.HeaderLabelMode.Size = new System.Drawing.Size(63, 13);
            this.HeaderLabelMode.TabIndex = 7;
            this.HeaderLabelMode.Text = "Messages:";
            // 
            // LogoCaption
            // 
            this.LogoCaption.AutoSize = true;
            this.LogoCaption.Location = new System.Drawing.Point(270, 50);
            this.LogoCaption.Name = "LogoCaption";
            this.LogoCaption.Size = new System.Drawing.Size(6, 13);
            this.LogoCaption.TabIndex = 8;
            this.LogoCaption.Text = "";
            // 
            // LogoPicture
            // 
            this.LogoPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LogoPicture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LogoPicture.Image = System.Drawing.SystemIcons.Application.ToBitmap();
            this.LogoPicture.Location = new System.Drawing.Point(8, 560);
            this.LogoPicture.Name = "LogoPicture";
            this.LogoPicture.Size = new System.Drawing.Size(48, 48);
            this.LogoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.LogoPicture.TabIndex = 5;
            this.LogoPicture.TabStop = false;
            this.HintTooltip.SetToolTip(this.LogoPicture, "About");
            this.LogoPicture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OpenAboutOnMouse);
            // 
            // BannerTitle
            // 
            this.BannerTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BannerTitle.AutoSize = true;
            this.BannerTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BannerTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BannerTitle.Location = new System.Drawing.Point(64, 562);
            this.BannerTitle.Name = "BannerTitle";
            this.BannerTitle.Size = new System.Drawing.Size(170, 18);
            this.BannerTitle.TabIndex = 6;
            this.BannerTitle.Text = "Rotation visualiser";
            this.BannerTitle.Click += new System.EventHandler(this.OpenAbout);
            // 
            // BannerVersion
            // 
            this.BannerVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BannerVersion.AutoSize = true;
            this.BannerVersion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BannerVersion.ForeColor = System.Drawing.Color.Blue;
            this.BannerVersion.Location = new System.Drawing.Point(66, 588);
            this.BannerVersion.Name = "BannerVersion";
            this.BannerVersion.Size = new System.Drawing.Size(126, 13);
            this.BannerVersion.TabIndex = 7;
            this.BannerVersion.Text = "About this program";
            this.BannerVersion.Click += new System.EventHandler(this.OpenAboutFromMenu);
            // 
            // BannerDate
            // 
            this.BannerDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BannerDate.AutoSize = false;
            this.BannerDate.Location = new System.Drawing.Point(8, 616);
            this.BannerDate.Name = "BannerDate";
            this.BannerDate.Size = new System.Drawing.Size(232, 30);
            this.BannerDate.TabIndex = 8;
            this.BannerDate.Text = "Right-click the window or a panel for more commands.";
            // 
            // LogoSubcaption
            // 
            this.LogoSubcaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LogoSubcaption.AutoSize = false;
            this.LogoSubcaption.Location = new System.Drawing.Point(8, 648);
            this.LogoSubcaption.Name = "LogoSubcaption";
            this.LogoSubcaption.Size = new System.Drawing.Size(232, 44);
            this.LogoSubcaption.TabIndex = 9;
            this.LogoSubcaption.Text = "Drag the view to turn it, right-drag or use the wheel to zoom, double-click to reset.";
            // 
            // ExportGroup
            // 
            this.ExportGroup.Controls.Add(this.LinkSupport);
            this.ExportGroup.Controls.Add(this.LinkRelease);
            this.ExportGroup.Controls.Add(this.linkHomepage);
            this.ExportGroup.Controls.Add(this.LinkHelpOnline);
            this.ExportGroup.Controls.Add(this.linkHelp);
            this.ExportGroup.Controls.Add(this.linkDonate);
            this.ExportGroup.Controls.Add(this.linkContact);
            this.ExportGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ExportGroup.Location = new System.Drawing.Point(248, 556);
            this.ExportGroup.Name = "ExportGroup";
            this.ExportGroup.Size = new System.Drawing.Size(240, 136);
            this.ExportGroup.TabIndex = 10;
            this.ExportGroup.TabStop = false;
            this.ExportGroup.Text = "Settings and help";
            // 
            // LinkSupport
            // 
            this.LinkSupport.AutoSize = true;
            this.LinkSupport.Location = new System.Drawing.Point(12, 22);
            this.LinkSupport.Name = "LinkSupport";
            this.LinkSupport.Size = new System.Drawing.Size(119, 13);
            this.LinkSupport.TabIndex = 0;
            this.LinkSupport.TabStop = true;
            this.LinkSupport.Text = "Playback settings";
            this.LinkSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenPlaybackSettings);
            // 
            // LinkRelease
            // 
            this.LinkRelease.AutoSize = true;
            this.LinkRelease.Location = new System.Drawing.Point(12, 46);
            this.LinkRelease.Name = "LinkRelease";
            this.LinkRelease.Size = new System.Drawing.Size(91, 13);
            this.LinkRelease.TabIndex = 1;
            this.LinkRelease.TabStop = true;
            this.LinkRelease.Text = "Live settings";
            this.LinkRelease.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenLiveSettings);
            // 
            // linkHomepage
            // 
            this.linkHomepage.AutoSize = true;
            this.linkHomepage.Location = new System.Drawing.Point(12, 70);
            this.linkHomepage.Name = "linkHomepage";
            this.linkHomepage.Size = new System.Drawing.Size(49, 13);
            this.linkHomepage.TabIndex = 2;
            this.linkHomepage.TabStop = true;
            this.linkHomepage.Text = "Options";
            this.linkHomepage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenOptionsDialog);
            // 
            // LinkHelpOnline
            // 
            this.LinkHelpOnline.AutoSize = true;
            this.LinkHelpOnline.Location = new System.Drawing.Point(12, 94);
            this.LinkHelpOnline.Name = "LinkHelpOnline";
            this.LinkHelpOnline.Size = new System.Drawing.Size(105, 13);
            this.LinkHelpOnline.TabIndex = 3;
            this.LinkHelpOnline.TabStop = true;
            this.LinkHelpOnline.Text = "Read-out window";
            this.HintTooltip.SetToolTip(this.LinkHelpOnline, "Swap this window for the small read-out window");
            this.LinkHelpOnline.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SwitchToSecondaryWindow);
            // 
            // linkHelp
            // 
            this.linkHelp.AutoSize = true;
            this.linkHelp.Location = new System.Drawing.Point(140, 22);
            this.linkHelp.Name = "linkHelp";
            this.linkHelp.Size = new System.Drawing.Size(28, 13);
            this.linkHelp.TabIndex = 4;
            this.linkHelp.TabStop = true;
            this.linkHelp.Text = "Help";
            this.linkHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenHelpFile);
            // 
            // linkDonate
            // 
            this.linkDonate.AutoSize = true;
            this.linkDonate.Location = new System.Drawing.Point(140, 46);
            this.linkDonate.Name = "linkDonate";
            this.linkDonate.Size = new System.Drawing.Size(35, 13);
            this.linkDonate.TabIndex = 5;
            this.linkDonate.TabStop = true;
            this.linkDonate.Text = "About";
            this.linkDonate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ShowAboutDialog);
            // 
            // linkContact
            // 
            this.linkContact.AutoSize = true;
            this.linkContact.Location = new System.Drawing.Point(140, 70);
            this.linkContact.Name = "linkContact";
            this.linkContact.Size = new System.Drawing.Size(28, 13);
            this.linkContact.TabIndex = 6;
            this.linkContact.TabStop = true;
            this.linkContact.Text = "Exit";
            this.linkContact.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CloseForm);
            // 
            // MainTabs
            // 
            this.MainTabs.Controls.Add(this.SettingsTab);
            this.MainTabs.Controls.Add(this.ExtraTab);
            this.MainTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabs.Location = new System.Drawing.Point(496, 8);
            this.MainTabs.Name = "MainTabs";
            this.MainTabs.SelectedIndex = 0;
            this.MainTabs.Size = new System.Drawing.Size(496, 684);
            this.MainTabs.TabIndex = 11;
            this.MainTabs.SelectedIndexChanged += new System.EventHandler(this.ApplyMode);
            // 
            // SettingsTab
            // 
            this.SettingsTab.Controls.Add(this.ScaleGroup);
            this.SettingsTab.Controls.Add(this.PositionGroup);
            this.SettingsTab.Controls.Add(this.RotationGroup);
            this.SettingsTab.Controls.Add(this.ImportGroup);
            this.SettingsTab.Controls.Add(this.OffsetGroup);
            this.SettingsTab.Controls.Add(this.FilterGroup);
            this.SettingsTab.Location = new System.Drawing.Point(4, 22);
            this.SettingsTab.Name = "SettingsTab";
            this.SettingsTab.Padding = new System.Windows.Forms.Padding(3);
            this.SettingsTab.Size = new System.Drawing.Size(488, 658);
            this.SettingsTab.TabIndex = 0;
            this.SettingsTab.Text = "Rotation";
            this.SettingsTab.UseVisualStyleBackColor = true;
            // 
            // ExtraTab
            // 
            this.ExtraTab.Controls.Add(this.PresetGroup);
            this.ExtraTab.Controls.Add(this.ConnectionGroup);
            this.ExtraTab.Controls.Add(this.StatusGroup);
            this.ExtraTab.Controls.Add(this.SensorGroup);
            this.ExtraTab.Controls.Add(this.LogGroup);
            this.ExtraTab.Controls.Add(this.SendButton);
            this.ExtraTab.Controls.Add(this.FooterLabelLeft);
            this.ExtraTab.Controls.Add(this.FooterLabelRight);
            this.ExtraTab.Location = new System.Drawing.Point(4, 22);
            this.ExtraTab.Name = "ExtraTab";
            this.ExtraTab.Padding = new System.Windows.Forms.Padding(3);
            this.ExtraTab.Size = new System.Drawing.Size(488, 658);
            this.ExtraTab.TabIndex = 1;
            this.ExtraTab.Text = "Converter";
            this.ExtraTab.UseVisualStyleBackColor = true;
            this.ExtraTab.Enter += new System.EventHandler(this.SetEnabledState);
            this.ExtraTab.Click += new System.EventHandler(this.FocusTextInput);
            // 
            // ScaleGroup
            // 
            this.ScaleGroup.Controls.Add(this.ScaleLabelUnit);
            this.ScaleGroup.Controls.Add(this.ScaleUnitCombo);
            this.ScaleGroup.Controls.Add(this.SingularityLabel);
            this.ScaleGroup.Controls.Add(this.ScaleLabelMin);
            this.ScaleGroup.Controls.Add(this.ScaleLabelMax);
            this.ScaleGroup.Location = new System.Drawing.Point(6, 6);
            this.ScaleGroup.Name = "ScaleGroup";
            this.ScaleGroup.Size = new System.Drawing.Size(476, 50);
            this.ScaleGroup.TabIndex = 0;
            this.ScaleGroup.TabStop = false;
            this.ScaleGroup.Text = "Rotation order";
            // 
            // ScaleLabelUnit
            // 
            this.ScaleLabelUnit.AutoSize = true;
            this.ScaleLabelUnit.Location = new System.Drawing.Point(8, 22);
            this.ScaleLabelUnit.Name = "ScaleLabelUnit";
            this.ScaleLabelUnit.Size = new System.Drawing.Size(35, 13);
            this.ScaleLabelUnit.TabIndex = 0;
            this.ScaleLabelUnit.Text = "Order";
            // 
            // ScaleUnitCombo
            // 
            this.ScaleUnitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ScaleUnitCombo.FormattingEnabled = true;
            this.ScaleUnitCombo.Location = new System.Drawing.Point(52, 18);
            this.ScaleUnitCombo.Name = "ScaleUnitCombo";
            this.ScaleUnitCombo.Size = new System.Drawing.Size(90, 21);
            this.ScaleUnitCombo.TabIndex = 1;
            this.ScaleUnitCombo.SelectedIndexChanged += new System.EventHandler(this.OnRotationOrderChanged);
            // 
            // SingularityLabel
            // 
            this.SingularityLabel.AutoSize = false;
            this.SingularityLabel.BackColor = System.Drawing.Color.Red;
            this.SingularityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SingularityLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.SingularityLabel.Location = new System.Drawing.Point(156, 18);
            this.SingularityLabel.Name = "SingularityLabel";
            this.SingularityLabel.Size = new System.Drawing.Size(90, 21);
            this.SingularityLabel.TabIndex = 2;
            this.SingularityLabel.Text = "Singular";
            this.SingularityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.HintTooltip.SetToolTip(this.SingularityLabel, "The rotation is at a singularity of this rotation order");
            this.SingularityLabel.Visible = false;
            // 
            // ScaleLabelMin
            // 
            this.ScaleLabelMin.AutoSize = true;
            this.ScaleLabelMin.Location = new System.Drawing.Point(262, 22);
            this.ScaleLabelMin.Name = "ScaleLabelMin";
            this.ScaleLabelMin.Size = new System.Drawing.Size(119, 13);
            this.ScaleLabelMin.TabIndex = 3;
            this.ScaleLabelMin.Text = "Angles in degrees";
            // 
            // ScaleLabelMax
            // 
            this.ScaleLabelMax.AutoSize = true;
            this.ScaleLabelMax.Location = new System.Drawing.Point(400, 22);
            this.ScaleLabelMax.Name = "ScaleLabelMax";
            this.ScaleLabelMax.Size = new System.Drawing.Size(6, 13);
            this.ScaleLabelMax.TabIndex = 4;
            this.ScaleLabelMax.Text = "";
            // 
            // PositionGroup
            // 
            this.PositionGroup.Controls.Add(this.PositionLayout);
            this.PositionGroup.ContextMenuStrip = this.ViewContextMenu;
            this.PositionGroup.Location = new System.Drawing.Point(6, 60);
            this.PositionGroup.Name = "PositionGroup";
            this.PositionGroup.Size = new System.Drawing.Size(476, 138);
            this.PositionGroup.TabIndex = 1;
            this.PositionGroup.TabStop = false;
            this.PositionGroup.Text = "Euler angles";
            this.HintTooltip.SetToolTip(this.PositionGroup, "Right-click for more commands");
            this.PositionGroup.Click += new System.EventHandler(this.FocusMainInput);
            // 
            // PositionLayout
            // 
            this.PositionLayout.Controls.Add(this.PositionHintLabel, 0, 0);
            this.PositionLayout.Controls.Add(this.FirstAxisLabel, 1, 0);
            this.PositionLayout.Controls.Add(this.FirstAngleBar, 2, 0);
            this.PositionLayout.Controls.Add(this.PositionUnitLabelY, 3, 0);
            this.PositionLayout.Controls.Add(this.FirstAngleInput, 4, 0);
            this.PositionLayout.Controls.Add(this.PositionRangeLabel, 0, 1);
            this.PositionLayout.Controls.Add(this.PositionLabelZ, 1, 1);
            this.PositionLayout.Controls.Add(this.PositionTrackY, 2, 1);
            this.PositionLayout.Controls.Add(this.FourthAxisLabel, 3, 1);
            this.PositionLayout.Controls.Add(this.PositionInputY, 4, 1);
            this.PositionLayout.Controls.Add(this.PositionValueLabel, 0, 2);
            this.PositionLayout.Controls.Add(this.FifthAxisLabel, 1, 2);
            this.PositionLayout.Controls.Add(this.PositionTrackZ, 2, 2);
            this.PositionLayout.Controls.Add(this.PositionLabelX, 3, 2);
            this.PositionLayout.Controls.Add(this.PositionInputX, 4, 2);
            this.PositionLayout.ColumnCount = 5;
            this.PositionLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.PositionLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.PositionLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PositionLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.PositionLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.PositionLayout.Location = new System.Drawing.Point(6, 18);
            this.PositionLayout.Name = "PositionLayout";
            this.PositionLayout.RowCount = 3;
            this.PositionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.PositionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.PositionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.PositionLayout.Size = new System.Drawing.Size(464, 114);
            this.PositionLayout.TabIndex = 0;
            // 
            // PositionHintLabel
            // 
            this.PositionHintLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PositionHintLabel.AutoSize = true;
            this.PositionHintLabel.Name = "PositionHintLabel";
            this.PositionHintLabel.Size = new System.Drawing.Size(49, 13);
            this.PositionHintLabel.TabIndex = 0;
            this.PositionHintLabel.Text = "Angle 1";
            // 
            // FirstAxisLabel
            // 
            this.FirstAxisLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.FirstAxisLabel.AutoSize = true;
            this.FirstAxisLabel.Name = "FirstAxisLabel";
            this.FirstAxisLabel.Size = new System.Drawing.Size(28, 13);
            this.FirstAxisLabel.TabIndex = 1;
            this.FirstAxisLabel.Text = "-180";
            // 
            // FirstAngleBar
            // 
            this.FirstAngleBar.AutoSize = false;
            this.FirstAngleBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FirstAngleBar.LargeChange = 10;
            this.FirstAngleBar.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.FirstAngleBar.Maximum = 180;
            this.FirstAngleBar.Minimum = -180;
            this.FirstAngleBar.Name = "FirstAngleBar";
            this.FirstAngleBar.Size = new System.Drawing.Size(100, 30);
            this.FirstAngleBar.SmallChange = 1;
            this.FirstAngleBar.TabIndex = 2;
            this.FirstAngleBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.FirstAngleBar.Scroll += new System.EventHandler(this.OnXSliderChanged);
            // 
            // PositionUnitLabelY
            // 
            this.PositionUnitLabelY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PositionUnitLabelY.AutoSize = true;
            this.PositionUnitLabelY.Name = "PositionUnitLabelY";
            this.PositionUnitLabelY.Size = new System.Drawing.Size(21, 13);
            this.PositionUnitLabelY.TabIndex = 3;
            this.PositionUnitLabelY.Text = "180";
            // 
            // FirstAngleInput
            // 
            this.FirstAngleInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.FirstAngleInput.Name = "FirstAngleInput";
            this.FirstAngleInput.Size = new System.Drawing.Size(80, 20);
            this.FirstAngleInput.TabIndex = 4;
            this.FirstAngleInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FirstAngleInput.TextChanged += new System.EventHandler(this.OnFirstAngleTextChanged);
            // 
            // PositionRangeLabel
            // 
            this.PositionRangeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PositionRangeLabel.AutoSize = true;
            this.PositionRangeLabel.Name = "PositionRangeLabel";
            this.PositionRangeLabel.Size = new System.Drawing.Size(49, 13);
            this.PositionRangeLabel.TabIndex = 5;
            this.PositionRangeLabel.Text = "Angle 2";
            // 
            // PositionLabelZ
            // 
            this.PositionLabelZ.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.PositionLabelZ.AutoSize = true;
            this.PositionLabelZ.Name = "PositionLabelZ";
            this.PositionLabelZ.Size = new System.Drawing.Size(21, 13);
            this.PositionLabelZ.TabIndex = 6;
            this.PositionLabelZ.Text = "-90";
            // 
            // PositionTrackY
            // 
            this.PositionTrackY.AutoSize = false;
            this.PositionTrackY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PositionTrackY.LargeChange = 10;
            this.PositionTrackY.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.PositionTrackY.Maximum = 90;
            this.PositionTrackY.Minimum = -90;
            this.PositionTrackY.Name = "PositionTrackY";
            this.PositionTrackY.Size = new System.Drawing.Size(100, 30);
            this.PositionTrackY.SmallChange = 1;
            this.PositionTrackY.TabIndex = 7;
            this.PositionTrackY.TickStyle = System.Windows.Forms.TickStyle.None;
            this.PositionTrackY.Scroll += new System.EventHandler(this.OnYSliderChanged);
            // 
            // FourthAxisLabel
            // 
            this.FourthAxisLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FourthAxisLabel.AutoSize = true;
            this.FourthAxisLabel.Name = "FourthAxisLabel";
            this.FourthAxisLabel.Size = new System.Drawing.Size(14, 13);
            this.FourthAxisLabel.TabIndex = 8;
            this.FourthAxisLabel.Text = "90";
            // 
            // PositionInputY
            // 
            this.PositionInputY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PositionInputY.Name = "PositionInputY";
            this.PositionInputY.Size = new System.Drawing.Size(80, 20);
            this.PositionInputY.TabIndex = 9;
            this.PositionInputY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PositionInputY.TextChanged += new System.EventHandler(this.OnSecondAngleTextChanged);
            // 
            // PositionValueLabel
            // 
            this.PositionValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PositionValueLabel.AutoSize = true;
            this.PositionValueLabel.Name = "PositionValueLabel";
            this.PositionValueLabel.Size = new System.Drawing.Size(49, 13);
            this.PositionValueLabel.TabIndex = 10;
            this.PositionValueLabel.Text = "Angle 3";
            // 
            // FifthAxisLabel
            // 
            this.FifthAxisLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.FifthAxisLabel.AutoSize = true;
            this.FifthAxisLabel.Name = "FifthAxisLabel";
            this.FifthAxisLabel.Size = new System.Drawing.Size(28, 13);
            this.FifthAxisLabel.TabIndex = 11;
            this.FifthAxisLabel.Text = "-180";
            // 
            // PositionTrackZ
            // 
            this.PositionTrackZ.AutoSize = false;
            this.PositionTrackZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PositionTrackZ.LargeChange = 10;
            this.PositionTrackZ.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.PositionTrackZ.Maximum = 180;
            this.PositionTrackZ.Minimum = -180;
            this.PositionTrackZ.Name = "PositionTrackZ";
            this.PositionTrackZ.Size = new System.Drawing.Size(100, 30);
            this.PositionTrackZ.SmallChange = 1;
            this.PositionTrackZ.TabIndex = 12;
            this.PositionTrackZ.TickStyle = System.Windows.Forms.TickStyle.None;
            this.PositionTrackZ.Scroll += new System.EventHandler(this.OnZSliderChanged);
            // 
            // PositionLabelX
            // 
            this.PositionLabelX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PositionLabelX.AutoSize = true;
            this.PositionLabelX.Name = "PositionLabelX";
            this.PositionLabelX.Size = new System.Drawing.Size(21, 13);
            this.PositionLabelX.TabIndex = 13;
            this.PositionLabelX.Text = "180";
            // 
            // PositionInputX
            // 
            this.PositionInputX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PositionInputX.Name = "PositionInputX";
            this.PositionInputX.Size = new System.Drawing.Size(80, 20);
            this.PositionInputX.TabIndex = 14;
            this.PositionInputX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PositionInputX.TextChanged += new System.EventHandler(this.OnThirdAngleTextChanged);
            // 
            // RotationGroup
            // 
            this.RotationGroup.Controls.Add(this.RotationLayout);
            this.RotationGroup.Controls.Add(this.RotationLabelBottom);
            this.RotationGroup.Controls.Add(this.RotationLabelMiddle);
            this.RotationGroup.Controls.Add(this.RotationLabelTop);
            this.RotationGroup.ContextMenuStrip = this.SensorContextMenu;
            this.RotationGroup.Location = new System.Drawing.Point(6, 202);
            this.RotationGroup.Name = "RotationGroup";
            this.RotationGroup.Size = new System.Drawing.Size(476, 176);
            this.RotationGroup.TabIndex = 2;
            this.RotationGroup.TabStop = false;
            this.RotationGroup.Text = "Quaternion";
            this.HintTooltip.SetToolTip(this.RotationGroup, "Right-click for more commands");
            this.RotationGroup.Click += new System.EventHandler(this.ReturnFocusToInput);
            // 
            // RotationLayout
            // 
            this.RotationLayout.Controls.Add(this.RotationUnitLabel, 0, 0);
            this.RotationLayout.Controls.Add(this.RotationTrackW, 1, 0);
            this.RotationLayout.Controls.Add(this.RotationTextW, 2, 0);
            this.RotationLayout.Controls.Add(this.RotationHintLabel, 0, 1);
            this.RotationLayout.Controls.Add(this.RotationTrackX, 1, 1);
            this.RotationLayout.Controls.Add(this.RotationTextX, 2, 1);
            this.RotationLayout.Controls.Add(this.RotationRangeLabel, 0, 2);
            this.RotationLayout.Controls.Add(this.RotationTrackY, 1, 2);
            this.RotationLayout.Controls.Add(this.RotationTextY, 2, 2);
            this.RotationLayout.Controls.Add(this.RotationValueLabel, 0, 3);
            this.RotationLayout.Controls.Add(this.RotationTrackZ, 1, 3);
            this.RotationLayout.Controls.Add(this.RotationTextZ, 2, 3);
            this.RotationLayout.ColumnCount = 3;
            this.RotationLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.RotationLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.RotationLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.RotationLayout.Location = new System.Drawing.Point(6, 18);
            this.RotationLayout.Name = "RotationLayout";
            this.RotationLayout.RowCount = 4;
            this.RotationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.RotationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.RotationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.RotationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.RotationLayout.Size = new System.Drawing.Size(464, 136);
            this.RotationLayout.TabIndex = 0;
            // 
            // RotationUnitLabel
            // 
            this.RotationUnitLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RotationUnitLabel.AutoSize = true;
            this.RotationUnitLabel.Name = "RotationUnitLabel";
            this.RotationUnitLabel.Size = new System.Drawing.Size(7, 13);
            this.RotationUnitLabel.TabIndex = 0;
            this.RotationUnitLabel.Text = "W";
            // 
            // RotationTrackW
            // 
            this.RotationTrackW.AutoSize = false;
            this.RotationTrackW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RotationTrackW.LargeChange = 100;
            this.RotationTrackW.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.RotationTrackW.Maximum = 1000;
            this.RotationTrackW.Minimum = -1000;
            this.RotationTrackW.Name = "RotationTrackW";
            this.RotationTrackW.Size = new System.Drawing.Size(100, 30);
            this.RotationTrackW.SmallChange = 10;
            this.RotationTrackW.TabIndex = 1;
            this.RotationTrackW.TickStyle = System.Windows.Forms.TickStyle.None;
            this.RotationTrackW.Scroll += new System.EventHandler(this.OnQuatWSliderChanged);
            // 
            // RotationTextW
            // 
            this.RotationTextW.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.RotationTextW.BackColor = System.Drawing.SystemColors.Window;
            this.RotationTextW.Name = "RotationTextW";
            this.RotationTextW.ReadOnly = true;
            this.RotationTextW.Size = new System.Drawing.Size(80, 20);
            this.RotationTextW.TabIndex = 2;
            this.RotationTextW.TabStop = false;
            this.RotationTextW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RotationTextW.TextChanged += new System.EventHandler(this.OnQuatWTextChanged);
            // 
            // RotationHintLabel
            // 
            this.RotationHintLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RotationHintLabel.AutoSize = true;
            this.RotationHintLabel.Name = "RotationHintLabel";
            this.RotationHintLabel.Size = new System.Drawing.Size(7, 13);
            this.RotationHintLabel.TabIndex = 3;
            this.RotationHintLabel.Text = "X";
            // 
            // RotationTrackX
            // 
            this.RotationTrackX.AutoSize = false;
            this.RotationTrackX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RotationTrackX.LargeChange = 100;
            this.RotationTrackX.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.RotationTrackX.Maximum = 1000;
            this.RotationTrackX.Minimum = -1000;
            this.RotationTrackX.Name = "RotationTrackX";
            this.RotationTrackX.Size = new System.Drawing.Size(100, 30);
            this.RotationTrackX.SmallChange = 10;
            this.RotationTrackX.TabIndex = 4;
            this.RotationTrackX.TickStyle = System.Windows.Forms.TickStyle.None;
            this.RotationTrackX.Scroll += new System.EventHandler(this.OnQuatXSliderChanged);
            // 
            // RotationTextX
            // 
            this.RotationTextX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.RotationTextX.BackColor = System.Drawing.SystemColors.Window;
            this.RotationTextX.Name = "RotationTextX";
            this.RotationTextX.ReadOnly = true;
            this.RotationTextX.Size = new System.Drawing.Size(80, 20);
            this.RotationTextX.TabIndex = 5;
            this.RotationTextX.TabStop = false;
            this.RotationTextX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RotationTextX.TextChanged += new System.EventHandler(this.OnQuatXTextChanged);
            // 
            // RotationRangeLabel
            // 
            this.RotationRangeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RotationRangeLabel.AutoSize = true;
            this.RotationRangeLabel.Name = "RotationRangeLabel";
            this.RotationRangeLabel.Size = new System.Drawing.Size(7, 13);
            this.RotationRangeLabel.TabIndex = 6;
            this.RotationRangeLabel.Text = "Y";
            // 
            // RotationTrackY
            // 
            this.RotationTrackY.AutoSize = false;
            this.RotationTrackY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RotationTrackY.LargeChange = 100;
            this.RotationTrackY.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.RotationTrackY.Maximum = 1000;
            this.RotationTrackY.Minimum = -1000;
            this.RotationTrackY.Name = "RotationTrackY";
            this.RotationTrackY.Size = new System.Drawing.Size(100, 30);
            this.RotationTrackY.SmallChange = 10;
            this.RotationTrackY.TabIndex = 7;
            this.RotationTrackY.TickStyle = System.Windows.Forms.TickStyle.None;
            this.RotationTrackY.Scroll += new System.EventHandler(this.OnQuatYSliderChanged);
            // 
            // RotationTextY
            // 
            this.RotationTextY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.RotationTextY.BackColor = System.Drawing.SystemColors.Window;
            this.RotationTextY.Name = "RotationTextY";
            this.RotationTextY.ReadOnly = true;
            this.RotationTextY.Size = new System.Drawing.Size(80, 20);
            this.RotationTextY.TabIndex = 8;
            this.RotationTextY.TabStop = false;
            this.RotationTextY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RotationTextY.TextChanged += new System.EventHandler(this.OnQuatYTextChanged);
            // 
            // RotationValueLabel
            // 
            this.RotationValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RotationValueLabel.AutoSize = true;
            this.RotationValueLabel.Name = "RotationValueLabel";
            this.RotationValueLabel.Size = new System.Drawing.Size(7, 13);
            this.RotationValueLabel.TabIndex = 9;
            this.RotationValueLabel.Text = "Z";
            // 
            // RotationTrackZ
            // 
            this.RotationTrackZ.AutoSize = false;
            this.RotationTrackZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RotationTrackZ.LargeChange = 100;
            this.RotationTrackZ.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.RotationTrackZ.Maximum = 1000;
            this.RotationTrackZ.Minimum = -1000;
            this.RotationTrackZ.Name = "RotationTrackZ";
            this.RotationTrackZ.Size = new System.Drawing.Size(100, 30);
            this.RotationTrackZ.SmallChange = 10;
            this.RotationTrackZ.TabIndex = 10;
            this.RotationTrackZ.TickStyle = System.Windows.Forms.TickStyle.None;
            this.RotationTrackZ.Scroll += new System.EventHandler(this.OnQuatZSliderChanged);
            // 
            // RotationTextZ
            // 
            this.RotationTextZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.RotationTextZ.BackColor = System.Drawing.SystemColors.Window;
            this.RotationTextZ.Name = "RotationTextZ";
            this.RotationTextZ.ReadOnly = true;
            this.RotationTextZ.Size = new System.Drawing.Size(80, 20);
            this.RotationTextZ.TabIndex = 11;
            this.RotationTextZ.TabStop = false;
            this.RotationTextZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RotationTextZ.TextChanged += new System.EventHandler(this.OnQuatZTextChanged);
            // 
            // RotationLabelBottom
            // 
            this.RotationLabelBottom.AutoSize = true;
            this.RotationLabelBottom.Location = new System.Drawing.Point(40, 156);
            this.RotationLabelBottom.Name = "RotationLabelBottom";
            this.RotationLabelBottom.Size = new System.Drawing.Size(14, 13);
            this.RotationLabelBottom.TabIndex = 1;
            this.RotationLabelBottom.Text = "-1";
            // 
            // RotationLabelMiddle
            // 
            this.RotationLabelMiddle.AutoSize = true;
            this.RotationLabelMiddle.Location = new System.Drawing.Point(206, 156);
            this.RotationLabelMiddle.Name = "RotationLabelMiddle";
            this.RotationLabelMiddle.Size = new System.Drawing.Size(7, 13);
            this.RotationLabelMiddle.TabIndex = 2;
            this.RotationLabelMiddle.Text = "0";
            // 
            // RotationLabelTop
            // 
            this.RotationLabelTop.AutoSize = true;
            this.RotationLabelTop.Location = new System.Drawing.Point(364, 156);
            this.RotationLabelTop.Name = "RotationLabelTop";
            this.RotationLabelTop.Size = new System.Drawing.Size(14, 13);
            this.RotationLabelTop.TabIndex = 3;
            this.RotationLabelTop.Text = "+1";
            // 
            // ImportGroup
            // 
            this.ImportGroup.Controls.Add(this.CalibrationLayout);
            this.ImportGroup.ContextMenuStrip = this.LogContextMenu;
            this.ImportGroup.Location = new System.Drawing.Point(6, 382);
            this.ImportGroup.Name = "ImportGroup";
            this.ImportGroup.Size = new System.Drawing.Size(476, 138);
            this.ImportGroup.TabIndex = 3;
            this.ImportGroup.TabStop = false;
            this.ImportGroup.Text = "Direction cosine matrix";
            this.HintTooltip.SetToolTip(this.ImportGroup, "Right-click for more commands");
            this.ImportGroup.Click += new System.EventHandler(this.FocusOnEnter);
            // 
            // CalibrationLayout
            // 
            this.CalibrationLayout.Controls.Add(this.CalibrationText3, 0, 0);
            this.CalibrationLayout.Controls.Add(this.CalibrationTrack9, 1, 0);
            this.CalibrationLayout.Controls.Add(this.CalibrationText2, 2, 0);
            this.CalibrationLayout.Controls.Add(this.CalibrationTrack2, 3, 0);
            this.CalibrationLayout.Controls.Add(this.CalibrationText1, 4, 0);
            this.CalibrationLayout.Controls.Add(this.CalibrationTrack8, 5, 0);
            this.CalibrationLayout.Controls.Add(this.CalibrationText4, 0, 1);
            this.CalibrationLayout.Controls.Add(this.CalibrationTrack7, 1, 1);
            this.CalibrationLayout.Controls.Add(this.CalibrationText5, 2, 1);
            this.CalibrationLayout.Controls.Add(this.CalibrationTrack6, 3, 1);
            this.CalibrationLayout.Controls.Add(this.CalibrationText6, 4, 1);
            this.CalibrationLayout.Controls.Add(this.CalibrationTrack5, 5, 1);
            this.CalibrationLayout.Controls.Add(this.CalibrationText7, 0, 2);
            this.CalibrationLayout.Controls.Add(this.CalibrationTrack4, 1, 2);
            this.CalibrationLayout.Controls.Add(this.CalibrationText8, 2, 2);
            this.CalibrationLayout.Controls.Add(this.CalibrationTrack3, 3, 2);
            this.CalibrationLayout.Controls.Add(this.CalibrationText9, 4, 2);
            this.CalibrationLayout.Controls.Add(this.CalibrationTrack1, 5, 2);
            this.CalibrationLayout.ColumnCount = 6;
            this.CalibrationLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.CalibrationLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.CalibrationLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.CalibrationLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.CalibrationLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.CalibrationLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.CalibrationLayout.Location = new System.Drawing.Point(6, 18);
            this.CalibrationLayout.Name = "CalibrationLayout";
            this.CalibrationLayout.RowCount = 3;
            this.CalibrationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.CalibrationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.CalibrationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.CalibrationLayout.Size = new System.Drawing.Size(464, 114);
            this.CalibrationLayout.TabIndex = 0;
            // 
            // CalibrationText3
            // 
            this.CalibrationText3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CalibrationText3.BackColor = System.Drawing.SystemColors.Window;
            this.CalibrationText3.Name = "CalibrationText3";
            this.CalibrationText3.ReadOnly = true;
            this.CalibrationText3.Size = new System.Drawing.Size(62, 20);
            this.CalibrationText3.TabIndex = 0;
            this.CalibrationText3.TabStop = false;
            this.CalibrationText3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CalibrationTrack9
            // 
            this.CalibrationTrack9.AutoSize = false;
            this.CalibrationTrack9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalibrationTrack9.LargeChange = 10;
            this.CalibrationTrack9.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.CalibrationTrack9.Maximum = 100;
            this.CalibrationTrack9.Minimum = -100;
            this.CalibrationTrack9.Name = "CalibrationTrack9";
            this.CalibrationTrack9.Size = new System.Drawing.Size(100, 30);
            this.CalibrationTrack9.SmallChange = 1;
            this.CalibrationTrack9.TabIndex = 1;
            this.CalibrationTrack9.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // CalibrationText2
            // 
            this.CalibrationText2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CalibrationText2.BackColor = System.Drawing.SystemColors.Window;
            this.CalibrationText2.Name = "CalibrationText2";
            this.CalibrationText2.ReadOnly = true;
            this.CalibrationText2.Size = new System.Drawing.Size(62, 20);
            this.CalibrationText2.TabIndex = 2;
            this.CalibrationText2.TabStop = false;
            this.CalibrationText2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CalibrationTrack2
            // 
            this.CalibrationTrack2.AutoSize = false;
            this.CalibrationTrack2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalibrationTrack2.LargeChange = 10;
            this.CalibrationTrack2.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.CalibrationTrack2.Maximum = 100;
            this.CalibrationTrack2.Minimum = -100;
            this.CalibrationTrack2.Name = "CalibrationTrack2";
            this.CalibrationTrack2.Size = new System.Drawing.Size(100, 30);
            this.CalibrationTrack2.SmallChange = 1;
            this.CalibrationTrack2.TabIndex = 3;
            this.CalibrationTrack2.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // CalibrationText1
            // 
            this.CalibrationText1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CalibrationText1.BackColor = System.Drawing.SystemColors.Window;
            this.CalibrationText1.Name = "CalibrationText1";
            this.CalibrationText1.ReadOnly = true;
            this.CalibrationText1.Size = new System.Drawing.Size(62, 20);
            this.CalibrationText1.TabIndex = 4;
            this.CalibrationText1.TabStop = false;
            this.CalibrationText1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CalibrationTrack8
            // 
            this.CalibrationTrack8.AutoSize = false;
            this.CalibrationTrack8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalibrationTrack8.LargeChange = 10;
            this.CalibrationTrack8.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.CalibrationTrack8.Maximum = 100;
            this.CalibrationTrack8.Minimum = -100;
            this.CalibrationTrack8.Name = "CalibrationTrack8";
            this.CalibrationTrack8.Size = new System.Drawing.Size(100, 30);
            this.CalibrationTrack8.SmallChange = 1;
            this.CalibrationTrack8.TabIndex = 5;
            this.CalibrationTrack8.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // CalibrationText4
            // 
            this.CalibrationText4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CalibrationText4.BackColor = System.Drawing.SystemColors.Window;
            this.CalibrationText4.Name = "CalibrationText4";
            this.CalibrationText4.ReadOnly = true;
            this.CalibrationText4.Size = new System.Drawing.Size(62, 20);
            this.CalibrationText4.TabIndex = 6;
            this.CalibrationText4.TabStop = false;
            this.CalibrationText4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CalibrationTrack7
            // 
            this.CalibrationTrack7.AutoSize = false;
            this.CalibrationTrack7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalibrationTrack7.LargeChange = 10;
            this.CalibrationTrack7.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.CalibrationTrack7.Maximum = 100;
            this.CalibrationTrack7.Minimum = -100;
            this.CalibrationTrack7.Name = "CalibrationTrack7";
            this.CalibrationTrack7.Size = new System.Drawing.Size(100, 30);
            this.CalibrationTrack7.SmallChange = 1;
            this.CalibrationTrack7.TabIndex = 7;
            this.CalibrationTrack7.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // CalibrationText5
            // 
            this.CalibrationText5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CalibrationText5.BackColor = System.Drawing.SystemColors.Window;
            this.CalibrationText5.Name = "CalibrationText5";
            this.CalibrationText5.ReadOnly = true;
            this.CalibrationText5.Size = new System.Drawing.Size(62, 20);
            this.CalibrationText5.TabIndex = 8;
            this.CalibrationText5.TabStop = false;
            this.CalibrationText5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CalibrationTrack6
            // 
            this.CalibrationTrack6.AutoSize = false;
            this.CalibrationTrack6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalibrationTrack6.LargeChange = 10;
            this.CalibrationTrack6.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.CalibrationTrack6.Maximum = 100;
            this.CalibrationTrack6.Minimum = -100;
            this.CalibrationTrack6.Name = "CalibrationTrack6";
            this.CalibrationTrack6.Size = new System.Drawing.Size(100, 30);
            this.CalibrationTrack6.SmallChange = 1;
            this.CalibrationTrack6.TabIndex = 9;
            this.CalibrationTrack6.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // CalibrationText6
            // 
            this.CalibrationText6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CalibrationText6.BackColor = System.Drawing.SystemColors.Window;
            this.CalibrationText6.Name = "CalibrationText6";
            this.CalibrationText6.ReadOnly = true;
            this.CalibrationText6.Size = new System.Drawing.Size(62, 20);
            this.CalibrationText6.TabIndex = 10;
            this.CalibrationText6.TabStop = false;
            this.CalibrationText6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CalibrationTrack5
            // 
            this.CalibrationTrack5.AutoSize = false;
            this.CalibrationTrack5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalibrationTrack5.LargeChange = 10;
            this.CalibrationTrack5.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.CalibrationTrack5.Maximum = 100;
            this.CalibrationTrack5.Minimum = -100;
            this.CalibrationTrack5.Name = "CalibrationTrack5";
            this.CalibrationTrack5.Size = new System.Drawing.Size(100, 30);
            this.CalibrationTrack5.SmallChange = 1;
            this.CalibrationTrack5.TabIndex = 11;
            this.CalibrationTrack5.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // CalibrationText7
            // 
            this.CalibrationText7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CalibrationText7.BackColor = System.Drawing.SystemColors.Window;
            this.CalibrationText7.Name = "CalibrationText7";
            this.CalibrationText7.ReadOnly = true;
            this.CalibrationText7.Size = new System.Drawing.Size(62, 20);
            this.CalibrationText7.TabIndex = 12;
            this.CalibrationText7.TabStop = false;
            this.CalibrationText7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CalibrationTrack4
            // 
            this.CalibrationTrack4.AutoSize = false;
            this.CalibrationTrack4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalibrationTrack4.LargeChange = 10;
            this.CalibrationTrack4.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.CalibrationTrack4.Maximum = 100;
            this.CalibrationTrack4.Minimum = -100;
            this.CalibrationTrack4.Name = "CalibrationTrack4";
            this.CalibrationTrack4.Size = new System.Drawing.Size(100, 30);
            this.CalibrationTrack4.SmallChange = 1;
            this.CalibrationTrack4.TabIndex = 13;
            this.CalibrationTrack4.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // CalibrationText8
            // 
            this.CalibrationText8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CalibrationText8.BackColor = System.Drawing.SystemColors.Window;
            this.CalibrationText8.Name = "CalibrationText8";
            this.CalibrationText8.ReadOnly = true;
            this.CalibrationText8.Size = new System.Drawing.Size(62, 20);
            this.CalibrationText8.TabIndex = 14;
            this.CalibrationText8.TabStop = false;
            this.CalibrationText8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CalibrationTrack3
            // 
            this.CalibrationTrack3.AutoSize = false;
            this.CalibrationTrack3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalibrationTrack3.LargeChange = 10;
            this.CalibrationTrack3.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.CalibrationTrack3.Maximum = 100;
            this.CalibrationTrack3.Minimum = -100;
            this.CalibrationTrack3.Name = "CalibrationTrack3";
            this.CalibrationTrack3.Size = new System.Drawing.Size(100, 30);
            this.CalibrationTrack3.SmallChange = 1;
            this.CalibrationTrack3.TabIndex = 15;
            this.CalibrationTrack3.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // CalibrationText9
            // 
            this.CalibrationText9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CalibrationText9.BackColor = System.Drawing.SystemColors.Window;
            this.CalibrationText9.Name = "CalibrationText9";
            this.CalibrationText9.ReadOnly = true;
            this.CalibrationText9.Size = new System.Drawing.Size(62, 20);
            this.CalibrationText9.TabIndex = 16;
            this.CalibrationText9.TabStop = false;
            this.CalibrationText9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CalibrationTrack1
            // 
            this.CalibrationTrack1.AutoSize = false;
            this.CalibrationTrack1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalibrationTrack1.LargeChange = 10;
            this.CalibrationTrack1.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.CalibrationTrack1.Maximum = 100;
            this.CalibrationTrack1.Minimum = -100;
            this.CalibrationTrack1.Name = "CalibrationTrack1";
            this.CalibrationTrack1.Size = new System.Drawing.Size(100, 30);
            this.CalibrationTrack1.SmallChange = 1;
            this.CalibrationTrack1.TabIndex = 17;
            this.CalibrationTrack1.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // OffsetGroup
            // 
            this.OffsetGroup.Controls.Add(this.OffsetLayout);
            this.OffsetGroup.ContextMenuStrip = this.ToolsContextMenu;
            this.OffsetGroup.Location = new System.Drawing.Point(6, 524);
            this.OffsetGroup.Name = "OffsetGroup";
            this.OffsetGroup.Size = new System.Drawing.Size(234, 58);
            this.OffsetGroup.TabIndex = 4;
            this.OffsetGroup.TabStop = false;
            this.OffsetGroup.Text = "Vector";
            this.HintTooltip.SetToolTip(this.OffsetGroup, "Right-click for more commands");
            // 
            // OffsetLayout
            // 
            this.OffsetLayout.Controls.Add(this.VectorInputX, 0, 0);
            this.OffsetLayout.Controls.Add(this.VectorInputY, 1, 0);
            this.OffsetLayout.Controls.Add(this.VectorInputZ, 2, 0);
            this.OffsetLayout.ColumnCount = 3;
            this.OffsetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.OffsetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.OffsetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.OffsetLayout.Location = new System.Drawing.Point(6, 20);
            this.OffsetLayout.Name = "OffsetLayout";
            this.OffsetLayout.RowCount = 1;
            this.OffsetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.OffsetLayout.Size = new System.Drawing.Size(222, 30);
            this.OffsetLayout.TabIndex = 0;
            // 
            // VectorInputX
            // 
            this.VectorInputX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.VectorInputX.Name = "VectorInputX";
            this.VectorInputX.Size = new System.Drawing.Size(80, 20);
            this.VectorInputX.TabIndex = 0;
            this.VectorInputX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.VectorInputX.TextChanged += new System.EventHandler(this.OnVectorXTextChanged);
            // 
            // VectorInputY
            // 
            this.VectorInputY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.VectorInputY.Name = "VectorInputY";
            this.VectorInputY.Size = new System.Drawing.Size(80, 20);
            this.VectorInputY.TabIndex = 1;
            this.VectorInputY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.VectorInputY.TextChanged += new System.EventHandler(this.OnVectorYTextChanged);
            // 
            // VectorInputZ
            // 
            this.VectorInputZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.VectorInputZ.Name = "VectorInputZ";
            this.VectorInputZ.Size = new System.Drawing.Size(80, 20);
            this.VectorInputZ.TabIndex = 2;
            this.VectorInputZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.VectorInputZ.TextChanged += new System.EventHandler(this.OnVectorZTextChanged);
            // 
            // FilterGroup
            // 
            this.FilterGroup.Controls.Add(this.FilterLayout);
            this.FilterGroup.ContextMenuStrip = this.ToolsContextMenu;
            this.FilterGroup.Location = new System.Drawing.Point(248, 524);
            this.FilterGroup.Name = "FilterGroup";
            this.FilterGroup.Size = new System.Drawing.Size(234, 58);
            this.FilterGroup.TabIndex = 5;
            this.FilterGroup.TabStop = false;
            this.FilterGroup.Text = "Rotated vector";
            this.HintTooltip.SetToolTip(this.FilterGroup, "Right-click for more commands");
            // 
            // FilterLayout
            // 
            this.FilterLayout.Controls.Add(this.VectorOutputX, 0, 0);
            this.FilterLayout.Controls.Add(this.VectorOutputY, 1, 0);
            this.FilterLayout.Controls.Add(this.VectorOutputZ, 2, 0);
            this.FilterLayout.ColumnCount = 3;
            this.FilterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.FilterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.FilterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.34F));
            this.FilterLayout.Location = new System.Drawing.Point(6, 20);
            this.FilterLayout.Name = "FilterLayout";
            this.FilterLayout.RowCount = 1;
            this.FilterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.FilterLayout.Size = new System.Drawing.Size(222, 30);
            this.FilterLayout.TabIndex = 0;
            // 
            // VectorOutputX
            // 
            this.VectorOutputX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.VectorOutputX.BackColor = System.Drawing.SystemColors.Window;
            this.VectorOutputX.Name = "VectorOutputX";
            this.VectorOutputX.ReadOnly = true;
            this.VectorOutputX.Size = new System.Drawing.Size(80, 20);
            this.VectorOutputX.TabIndex = 0;
            this.VectorOutputX.TabStop = false;
            this.VectorOutputX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // VectorOutputY
            // 
            this.VectorOutputY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.VectorOutputY.BackColor = System.Drawing.SystemColors.Window;
            this.VectorOutputY.Name = "VectorOutputY";
            this.VectorOutputY.ReadOnly = true;
            this.VectorOutputY.Size = new System.Drawing.Size(80, 20);
            this.VectorOutputY.TabIndex = 1;
            this.VectorOutputY.TabStop = false;
            this.VectorOutputY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // VectorOutputZ
            // 
            this.VectorOutputZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.VectorOutputZ.BackColor = System.Drawing.SystemColors.Window;
            this.VectorOutputZ.Name = "VectorOutputZ";
            this.VectorOutputZ.ReadOnly = true;
            this.VectorOutputZ.Size = new System.Drawing.Size(80, 20);
            this.VectorOutputZ.TabIndex = 2;
            this.VectorOutputZ.TabStop = false;
            this.VectorOutputZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PresetGroup
            // 
            this.PresetGroup.Controls.Add(this.PresetCombo);
            this.PresetGroup.Controls.Add(this.SensorHintLabel);
            this.PresetGroup.Controls.Add(this.ConnectionProtocolCombo);
            this.PresetGroup.Location = new System.Drawing.Point(6, 6);
            this.PresetGroup.Name = "PresetGroup";
            this.PresetGroup.Size = new System.Drawing.Size(234, 78);
            this.PresetGroup.TabIndex = 0;
            this.PresetGroup.TabStop = false;
            this.PresetGroup.Text = "From";
            // 
            // PresetCombo
            // 
            this.PresetCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PresetCombo.FormattingEnabled = true;
            this.PresetCombo.Location = new System.Drawing.Point(8, 20);
            this.PresetCombo.Name = "PresetCombo";
            this.PresetCombo.Size = new System.Drawing.Size(218, 21);
            this.PresetCombo.TabIndex = 0;
            this.PresetCombo.SelectedIndexChanged += new System.EventHandler(this.OnConvertModeChanged);
            // 
            // SensorHintLabel
            // 
            this.SensorHintLabel.AutoSize = true;
            this.SensorHintLabel.Location = new System.Drawing.Point(8, 52);
            this.SensorHintLabel.Name = "SensorHintLabel";
            this.SensorHintLabel.Size = new System.Drawing.Size(35, 13);
            this.SensorHintLabel.TabIndex = 1;
            this.SensorHintLabel.Text = "Order";
            // 
            // ConnectionProtocolCombo
            // 
            this.ConnectionProtocolCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConnectionProtocolCombo.FormattingEnabled = true;
            this.ConnectionProtocolCombo.Location = new System.Drawing.Point(52, 48);
            this.ConnectionProtocolCombo.Name = "ConnectionProtocolCombo";
            this.ConnectionProtocolCombo.Size = new System.Drawing.Size(90, 21);
            this.ConnectionProtocolCombo.TabIndex = 2;
            this.ConnectionProtocolCombo.SelectedIndexChanged += new System.EventHandler(this.OnFirstEulerOrderChanged);
            // 
            // ConnectionGroup
            // 
            this.ConnectionGroup.Controls.Add(this.ConnectionPortCombo);
            this.ConnectionGroup.Controls.Add(this.SensorUnitLabel);
            this.ConnectionGroup.Controls.Add(this.SensorRateCombo);
            this.ConnectionGroup.Location = new System.Drawing.Point(248, 6);
            this.ConnectionGroup.Name = "ConnectionGroup";
            this.ConnectionGroup.Size = new System.Drawing.Size(234, 78);
            this.ConnectionGroup.TabIndex = 1;
            this.ConnectionGroup.TabStop = false;
            this.ConnectionGroup.Text = "To";
            // 
            // ConnectionPortCombo
            // 
            this.ConnectionPortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConnectionPortCombo.FormattingEnabled = true;
            this.ConnectionPortCombo.Location = new System.Drawing.Point(8, 20);
            this.ConnectionPortCombo.Name = "ConnectionPortCombo";
            this.ConnectionPortCombo.Size = new System.Drawing.Size(218, 21);
            this.ConnectionPortCombo.TabIndex = 0;
            this.ConnectionPortCombo.SelectedIndexChanged += new System.EventHandler(this.OnTargetConvertModeChanged);
            // 
            // SensorUnitLabel
            // 
            this.SensorUnitLabel.AutoSize = true;
            this.SensorUnitLabel.Location = new System.Drawing.Point(8, 52);
            this.SensorUnitLabel.Name = "SensorUnitLabel";
            this.SensorUnitLabel.Size = new System.Drawing.Size(35, 13);
            this.SensorUnitLabel.TabIndex = 1;
            this.SensorUnitLabel.Text = "Order";
            // 
            // SensorRateCombo
            // 
            this.SensorRateCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SensorRateCombo.FormattingEnabled = true;
            this.SensorRateCombo.Location = new System.Drawing.Point(52, 48);
            this.SensorRateCombo.Name = "SensorRateCombo";
            this.SensorRateCombo.Size = new System.Drawing.Size(90, 21);
            this.SensorRateCombo.TabIndex = 2;
            this.SensorRateCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondEulerOrderChanged);
            // 
            // StatusGroup
            // 
            this.StatusGroup.Controls.Add(this.StatusLabelHost);
            this.StatusGroup.Controls.Add(this.StatusLabelPort);
            this.StatusGroup.Controls.Add(this.StatusLabelUptime);
            this.StatusGroup.Controls.Add(this.StatusLabelErrors);
            this.StatusGroup.Controls.Add(this.StatusLabelLatency);
            this.StatusGroup.Controls.Add(this.StatusLabelPackets);
            this.StatusGroup.Controls.Add(this.StatusLabelFps);
            this.StatusGroup.Controls.Add(this.ConnectionLayout);
            this.StatusGroup.ContextMenuStrip = this.ExportContextMenu;
            this.StatusGroup.Location = new System.Drawing.Point(6, 88);
            this.StatusGroup.Name = "StatusGroup";
            this.StatusGroup.Size = new System.Drawing.Size(476, 130);
            this.StatusGroup.TabIndex = 2;
            this.StatusGroup.TabStop = false;
            this.StatusGroup.Text = "Input";
            this.HintTooltip.SetToolTip(this.StatusGroup, "Right-click to copy and paste values");
            // 
            // StatusLabelHost
            // 
            this.StatusLabelHost.AutoSize = true;
            this.StatusLabelHost.Location = new System.Drawing.Point(64, 22);
            this.StatusLabelHost.Name = "StatusLabelHost";
            this.StatusLabelHost.Size = new System.Drawing.Size(7, 13);
            this.StatusLabelHost.TabIndex = 0;
            this.StatusLabelHost.Text = "1";
            // 
            // StatusLabelPort
            // 
            this.StatusLabelPort.AutoSize = true;
            this.StatusLabelPort.Location = new System.Drawing.Point(165, 22);
            this.StatusLabelPort.Name = "StatusLabelPort";
            this.StatusLabelPort.Size = new System.Drawing.Size(7, 13);
            this.StatusLabelPort.TabIndex = 1;
            this.StatusLabelPort.Text = "2";
            // 
            // StatusLabelUptime
            // 
            this.StatusLabelUptime.AutoSize = true;
            this.StatusLabelUptime.Location = new System.Drawing.Point(266, 22);
            this.StatusLabelUptime.Name = "StatusLabelUptime";
            this.StatusLabelUptime.Size = new System.Drawing.Size(7, 13);
            this.StatusLabelUptime.TabIndex = 2;
            this.StatusLabelUptime.Text = "3";
            // 
            // StatusLabelErrors
            // 
            this.StatusLabelErrors.AutoSize = true;
            this.StatusLabelErrors.Location = new System.Drawing.Point(367, 22);
            this.StatusLabelErrors.Name = "StatusLabelErrors";
            this.StatusLabelErrors.Size = new System.Drawing.Size(7, 13);
            this.StatusLabelErrors.TabIndex = 3;
            this.StatusLabelErrors.Text = "4";
            // 
            // StatusLabelLatency
            // 
            this.StatusLabelLatency.AutoSize = true;
            this.StatusLabelLatency.Location = new System.Drawing.Point(8, 70);
            this.StatusLabelLatency.Name = "StatusLabelLatency";
            this.StatusLabelLatency.Size = new System.Drawing.Size(6, 13);
            this.StatusLabelLatency.TabIndex = 4;
            this.StatusLabelLatency.Text = "";
            // 
            // StatusLabelPackets
            // 
            this.StatusLabelPackets.AutoSize = true;
            this.StatusLabelPackets.Location = new System.Drawing.Point(8, 88);
            this.StatusLabelPackets.Name = "StatusLabelPackets";
            this.StatusLabelPackets.Size = new System.Drawing.Size(6, 13);
            this.StatusLabelPackets.TabIndex = 5;
            this.StatusLabelPackets.Text = "";
            // 
            // StatusLabelFps
            // 
            this.StatusLabelFps.AutoSize = true;
            this.StatusLabelFps.Location = new System.Drawing.Point(8, 106);
            this.StatusLabelFps.Name = "StatusLabelFps";
            this.StatusLabelFps.Size = new System.Drawing.Size(6, 13);
            this.StatusLabelFps.TabIndex = 6;
            this.StatusLabelFps.Text = "";
            // 
            // ConnectionLayout
            // 
            this.ConnectionLayout.Controls.Add(this.InputCell00, 0, 0);
            this.ConnectionLayout.Controls.Add(this.InputCell01, 1, 0);
            this.ConnectionLayout.Controls.Add(this.InputCell02, 2, 0);
            this.ConnectionLayout.Controls.Add(this.InputValue3, 3, 0);
            this.ConnectionLayout.Controls.Add(this.InputCell10, 0, 1);
            this.ConnectionLayout.Controls.Add(this.InputCell11, 1, 1);
            this.ConnectionLayout.Controls.Add(this.InputCell12, 2, 1);
            this.ConnectionLayout.Controls.Add(this.InputCell20, 0, 2);
            this.ConnectionLayout.Controls.Add(this.InputCell21, 1, 2);
            this.ConnectionLayout.Controls.Add(this.InputCell22, 2, 2);
            this.ConnectionLayout.ColumnCount = 4;
            this.ConnectionLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.ConnectionLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.ConnectionLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.ConnectionLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.ConnectionLayout.Location = new System.Drawing.Point(60, 40);
            this.ConnectionLayout.Name = "ConnectionLayout";
            this.ConnectionLayout.RowCount = 3;
            this.ConnectionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.ConnectionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.ConnectionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.ConnectionLayout.Size = new System.Drawing.Size(404, 84);
            this.ConnectionLayout.TabIndex = 7;
            // 
            // InputCell00
            // 
            this.InputCell00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.InputCell00.Name = "InputCell00";
            this.InputCell00.Size = new System.Drawing.Size(80, 20);
            this.InputCell00.TabIndex = 0;
            this.InputCell00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InputCell00.TextChanged += new System.EventHandler(this.OnFirstFieldReset);
            // 
            // InputCell01
            // 
            this.InputCell01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.InputCell01.Name = "InputCell01";
            this.InputCell01.Size = new System.Drawing.Size(80, 20);
            this.InputCell01.TabIndex = 1;
            this.InputCell01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InputCell01.TextChanged += new System.EventHandler(this.OnSecondFieldReset);
            // 
            // InputCell02
            // 
            this.InputCell02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.InputCell02.Name = "InputCell02";
            this.InputCell02.Size = new System.Drawing.Size(80, 20);
            this.InputCell02.TabIndex = 2;
            this.InputCell02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InputCell02.TextChanged += new System.EventHandler(this.OnThirdFieldReset);
            // 
            // InputValue3
            // 
            this.InputValue3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.InputValue3.Name = "InputValue3";
            this.InputValue3.Size = new System.Drawing.Size(80, 20);
            this.InputValue3.TabIndex = 3;
            this.InputValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InputValue3.TextChanged += new System.EventHandler(this.OnFourthFieldReset);
            // 
            // InputCell10
            // 
            this.InputCell10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.InputCell10.Name = "InputCell10";
            this.InputCell10.Size = new System.Drawing.Size(80, 20);
            this.InputCell10.TabIndex = 4;
            this.InputCell10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InputCell10.TextChanged += new System.EventHandler(this.OnFifthFieldReset);
            // 
            // InputCell11
            // 
            this.InputCell11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.InputCell11.Name = "InputCell11";
            this.InputCell11.Size = new System.Drawing.Size(80, 20);
            this.InputCell11.TabIndex = 5;
            this.InputCell11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InputCell11.TextChanged += new System.EventHandler(this.OnSixthFieldReset);
            // 
            // InputCell12
            // 
            this.InputCell12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.InputCell12.Name = "InputCell12";
            this.InputCell12.Size = new System.Drawing.Size(80, 20);
            this.InputCell12.TabIndex = 6;
            this.InputCell12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InputCell12.TextChanged += new System.EventHandler(this.OnSeventhFieldReset);
            // 
            // InputCell20
            // 
            this.InputCell20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.InputCell20.Name = "InputCell20";
            this.InputCell20.Size = new System.Drawing.Size(80, 20);
            this.InputCell20.TabIndex = 7;
            this.InputCell20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InputCell20.TextChanged += new System.EventHandler(this.OnEighthFieldReset);
            // 
            // InputCell21
            // 
            this.InputCell21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.InputCell21.Name = "InputCell21";
            this.InputCell21.Size = new System.Drawing.Size(80, 20);
            this.InputCell21.TabIndex = 8;
            this.InputCell21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InputCell21.TextChanged += new System.EventHandler(this.OnNinthFieldReset);
            // 
            // InputCell22
            // 
            this.InputCell22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.InputCell22.Name = "InputCell22";
            this.InputCell22.Size = new System.Drawing.Size(80, 20);
            this.InputCell22.TabIndex = 9;
            this.InputCell22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.InputCell22.TextChanged += new System.EventHandler(this.OnTenthFieldReset);
            // 
            // SensorGroup
            // 
            this.SensorGroup.Controls.Add(this.SensorLabelBattery);
            this.SensorGroup.Controls.Add(this.SensorLabelHumidity);
            this.SensorGroup.Controls.Add(this.SensorLabelPressure);
            this.SensorGroup.Controls.Add(this.SensorLabelTemp);
            this.SensorGroup.Controls.Add(this.SensorLabelMag);
            this.SensorGroup.Controls.Add(this.SensorLabelGyro);
            this.SensorGroup.Controls.Add(this.SensorLabelAccel);
            this.SensorGroup.Controls.Add(this.SensorLayout);
            this.SensorGroup.ContextMenuStrip = this.ChartContextMenu;
            this.SensorGroup.Location = new System.Drawing.Point(6, 222);
            this.SensorGroup.Name = "SensorGroup";
            this.SensorGroup.Size = new System.Drawing.Size(476, 130);
            this.SensorGroup.TabIndex = 3;
            this.SensorGroup.TabStop = false;
            this.SensorGroup.Text = "Output";
            this.HintTooltip.SetToolTip(this.SensorGroup, "Right-click to copy the result");
            // 
            // SensorLabelBattery
            // 
            this.SensorLabelBattery.AutoSize = true;
            this.SensorLabelBattery.Location = new System.Drawing.Point(64, 22);
            this.SensorLabelBattery.Name = "SensorLabelBattery";
            this.SensorLabelBattery.Size = new System.Drawing.Size(7, 13);
            this.SensorLabelBattery.TabIndex = 0;
            this.SensorLabelBattery.Text = "1";
            // 
            // SensorLabelHumidity
            // 
            this.SensorLabelHumidity.AutoSize = true;
            this.SensorLabelHumidity.Location = new System.Drawing.Point(165, 22);
            this.SensorLabelHumidity.Name = "SensorLabelHumidity";
            this.SensorLabelHumidity.Size = new System.Drawing.Size(7, 13);
            this.SensorLabelHumidity.TabIndex = 1;
            this.SensorLabelHumidity.Text = "2";
            // 
            // SensorLabelPressure
            // 
            this.SensorLabelPressure.AutoSize = true;
            this.SensorLabelPressure.Location = new System.Drawing.Point(266, 22);
            this.SensorLabelPressure.Name = "SensorLabelPressure";
            this.SensorLabelPressure.Size = new System.Drawing.Size(7, 13);
            this.SensorLabelPressure.TabIndex = 2;
            this.SensorLabelPressure.Text = "3";
            // 
            // SensorLabelTemp
            // 
            this.SensorLabelTemp.AutoSize = true;
            this.SensorLabelTemp.Location = new System.Drawing.Point(367, 22);
            this.SensorLabelTemp.Name = "SensorLabelTemp";
            this.SensorLabelTemp.Size = new System.Drawing.Size(7, 13);
            this.SensorLabelTemp.TabIndex = 3;
            this.SensorLabelTemp.Text = "4";
            // 
            // SensorLabelMag
            // 
            this.SensorLabelMag.AutoSize = true;
            this.SensorLabelMag.Location = new System.Drawing.Point(8, 70);
            this.SensorLabelMag.Name = "SensorLabelMag";
            this.SensorLabelMag.Size = new System.Drawing.Size(6, 13);
            this.SensorLabelMag.TabIndex = 4;
            this.SensorLabelMag.Text = "";
            // 
            // SensorLabelGyro
            // 
            this.SensorLabelGyro.AutoSize = true;
            this.SensorLabelGyro.Location = new System.Drawing.Point(8, 88);
            this.SensorLabelGyro.Name = "SensorLabelGyro";
            this.SensorLabelGyro.Size = new System.Drawing.Size(6, 13);
            this.SensorLabelGyro.TabIndex = 5;
            this.SensorLabelGyro.Text = "";
            // 
            // SensorLabelAccel
            // 
            this.SensorLabelAccel.AutoSize = true;
            this.SensorLabelAccel.Location = new System.Drawing.Point(8, 106);
            this.SensorLabelAccel.Name = "SensorLabelAccel";
            this.SensorLabelAccel.Size = new System.Drawing.Size(6, 13);
            this.SensorLabelAccel.TabIndex = 6;
            this.SensorLabelAccel.Text = "";
            // 
            // SensorLayout
            // 
            this.SensorLayout.Controls.Add(this.OutputCell00, 0, 0);
            this.SensorLayout.Controls.Add(this.OutputCell01, 1, 0);
            this.SensorLayout.Controls.Add(this.OutputCell02, 2, 0);
            this.SensorLayout.Controls.Add(this.OutputValue3, 3, 0);
            this.SensorLayout.Controls.Add(this.OutputCell10, 0, 1);
            this.SensorLayout.Controls.Add(this.OutputCell11, 1, 1);
            this.SensorLayout.Controls.Add(this.OutputCell12, 2, 1);
            this.SensorLayout.Controls.Add(this.OutputCell20, 0, 2);
            this.SensorLayout.Controls.Add(this.OutputCell21, 1, 2);
            this.SensorLayout.Controls.Add(this.OutputCell22, 2, 2);
            this.SensorLayout.ColumnCount = 4;
            this.SensorLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.SensorLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.SensorLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.SensorLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.SensorLayout.Location = new System.Drawing.Point(60, 40);
            this.SensorLayout.Name = "SensorLayout";
            this.SensorLayout.RowCount = 3;
            this.SensorLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.SensorLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.SensorLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.SensorLayout.Size = new System.Drawing.Size(404, 84);
            this.SensorLayout.TabIndex = 7;
            // 
            // OutputCell00
            // 
            this.OutputCell00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputCell00.BackColor = System.Drawing.SystemColors.Window;
            this.OutputCell00.Name = "OutputCell00";
            this.OutputCell00.ReadOnly = true;
            this.OutputCell00.Size = new System.Drawing.Size(80, 20);
            this.OutputCell00.TabIndex = 0;
            this.OutputCell00.TabStop = false;
            this.OutputCell00.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // OutputCell01
            // 
            this.OutputCell01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputCell01.BackColor = System.Drawing.SystemColors.Window;
            this.OutputCell01.Name = "OutputCell01";
            this.OutputCell01.ReadOnly = true;
            this.OutputCell01.Size = new System.Drawing.Size(80, 20);
            this.OutputCell01.TabIndex = 1;
            this.OutputCell01.TabStop = false;
            this.OutputCell01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // OutputCell02
            // 
            this.OutputCell02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputCell02.BackColor = System.Drawing.SystemColors.Window;
            this.OutputCell02.Name = "OutputCell02";
            this.OutputCell02.ReadOnly = true;
            this.OutputCell02.Size = new System.Drawing.Size(80, 20);
            this.OutputCell02.TabIndex = 2;
            this.OutputCell02.TabStop = false;
            this.OutputCell02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // OutputValue3
            // 
            this.OutputValue3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputValue3.BackColor = System.Drawing.SystemColors.Window;
            this.OutputValue3.Name = "OutputValue3";
            this.OutputValue3.ReadOnly = true;
            this.OutputValue3.Size = new System.Drawing.Size(80, 20);
            this.OutputValue3.TabIndex = 3;
            this.OutputValue3.TabStop = false;
            this.OutputValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // OutputCell10
            // 
            this.OutputCell10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputCell10.BackColor = System.Drawing.SystemColors.Window;
            this.OutputCell10.Name = "OutputCell10";
            this.OutputCell10.ReadOnly = true;
            this.OutputCell10.Size = new System.Drawing.Size(80, 20);
            this.OutputCell10.TabIndex = 4;
            this.OutputCell10.TabStop = false;
            this.OutputCell10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // OutputCell11
            // 
            this.OutputCell11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputCell11.BackColor = System.Drawing.SystemColors.Window;
            this.OutputCell11.Name = "OutputCell11";
            this.OutputCell11.ReadOnly = true;
            this.OutputCell11.Size = new System.Drawing.Size(80, 20);
            this.OutputCell11.TabIndex = 5;
            this.OutputCell11.TabStop = false;
            this.OutputCell11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // OutputCell12
            // 
            this.OutputCell12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputCell12.BackColor = System.Drawing.SystemColors.Window;
            this.OutputCell12.Name = "OutputCell12";
            this.OutputCell12.ReadOnly = true;
            this.OutputCell12.Size = new System.Drawing.Size(80, 20);
            this.OutputCell12.TabIndex = 6;
            this.OutputCell12.TabStop = false;
            this.OutputCell12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // OutputCell20
            // 
            this.OutputCell20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputCell20.BackColor = System.Drawing.SystemColors.Window;
            this.OutputCell20.Name = "OutputCell20";
            this.OutputCell20.ReadOnly = true;
            this.OutputCell20.Size = new System.Drawing.Size(80, 20);
            this.OutputCell20.TabIndex = 7;
            this.OutputCell20.TabStop = false;
            this.OutputCell20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // OutputCell21
            // 
            this.OutputCell21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputCell21.BackColor = System.Drawing.SystemColors.Window;
            this.OutputCell21.Name = "OutputCell21";
            this.OutputCell21.ReadOnly = true;
            this.OutputCell21.Size = new System.Drawing.Size(80, 20);
            this.OutputCell21.TabIndex = 8;
            this.OutputCell21.TabStop = false;
            this.OutputCell21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // OutputCell22
            // 
            this.OutputCell22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.OutputCell22.BackColor = System.Drawing.SystemColors.Window;
            this.OutputCell22.Name = "OutputCell22";
            this.OutputCell22.ReadOnly = true;
            this.OutputCell22.Size = new System.Drawing.Size(80, 20);
            this.OutputCell22.TabIndex = 9;
            this.OutputCell22.TabStop = false;
            this.OutputCell22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LogGroup
            // 
            this.LogGroup.Controls.Add(this.LogLabelLevel);
            this.LogGroup.Controls.Add(this.LogLabelMessage);
            this.LogGroup.Controls.Add(this.LogLabelTime);
            this.LogGroup.Controls.Add(this.LogLabelSource);
            this.LogGroup.Controls.Add(this.LogLabelCount);
            this.LogGroup.Controls.Add(this.LogLabelFilter);
            this.LogGroup.Controls.Add(this.LogLabelStatus);
            this.LogGroup.Controls.Add(this.LogLayout);
            this.LogGroup.Location = new System.Drawing.Point(6, 356);
            this.LogGroup.Name = "LogGroup";
            this.LogGroup.Size = new System.Drawing.Size(476, 76);
            this.LogGroup.TabIndex = 4;
            this.LogGroup.TabStop = false;
            this.LogGroup.Text = "Quaternion";
            // 
            // LogLabelLevel
            // 
            this.LogLabelLevel.AutoSize = true;
            this.LogLabelLevel.Location = new System.Drawing.Point(64, 22);
            this.LogLabelLevel.Name = "LogLabelLevel";
            this.LogLabelLevel.Size = new System.Drawing.Size(7, 13);
            this.LogLabelLevel.TabIndex = 0;
            this.LogLabelLevel.Text = "W";
            // 
            // LogLabelMessage
            // 
            this.LogLabelMessage.AutoSize = true;
            this.LogLabelMessage.Location = new System.Drawing.Point(165, 22);
            this.LogLabelMessage.Name = "LogLabelMessage";
            this.LogLabelMessage.Size = new System.Drawing.Size(7, 13);
            this.LogLabelMessage.TabIndex = 1;
            this.LogLabelMessage.Text = "X";
            // 
            // LogLabelTime
            // 
            this.LogLabelTime.AutoSize = true;
            this.LogLabelTime.Location = new System.Drawing.Point(266, 22);
            this.LogLabelTime.Name = "LogLabelTime";
            this.LogLabelTime.Size = new System.Drawing.Size(7, 13);
            this.LogLabelTime.TabIndex = 2;
            this.LogLabelTime.Text = "Y";
            // 
            // LogLabelSource
            // 
            this.LogLabelSource.AutoSize = true;
            this.LogLabelSource.Location = new System.Drawing.Point(367, 22);
            this.LogLabelSource.Name = "LogLabelSource";
            this.LogLabelSource.Size = new System.Drawing.Size(7, 13);
            this.LogLabelSource.TabIndex = 3;
            this.LogLabelSource.Text = "Z";
            // 
            // LogLabelCount
            // 
            this.LogLabelCount.AutoSize = true;
            this.LogLabelCount.Location = new System.Drawing.Point(8, 46);
            this.LogLabelCount.Name = "LogLabelCount";
            this.LogLabelCount.Size = new System.Drawing.Size(6, 13);
            this.LogLabelCount.TabIndex = 4;
            this.LogLabelCount.Text = "";
            // 
            // LogLabelFilter
            // 
            this.LogLabelFilter.AutoSize = true;
            this.LogLabelFilter.Location = new System.Drawing.Point(24, 46);
            this.LogLabelFilter.Name = "LogLabelFilter";
            this.LogLabelFilter.Size = new System.Drawing.Size(6, 13);
            this.LogLabelFilter.TabIndex = 5;
            this.LogLabelFilter.Text = "";
            // 
            // LogLabelStatus
            // 
            this.LogLabelStatus.AutoSize = true;
            this.LogLabelStatus.Location = new System.Drawing.Point(40, 46);
            this.LogLabelStatus.Name = "LogLabelStatus";
            this.LogLabelStatus.Size = new System.Drawing.Size(6, 13);
            this.LogLabelStatus.TabIndex = 6;
            this.LogLabelStatus.Text = "";
            // 
            // LogLayout
            // 
            this.LogLayout.Controls.Add(this.LogTextLevel, 0, 0);
            this.LogLayout.Controls.Add(this.LogTextMessage, 1, 0);
            this.LogLayout.Controls.Add(this.LogTextTime, 2, 0);
            this.LogLayout.Controls.Add(this.LogTextSource, 3, 0);
            this.LogLayout.ColumnCount = 4;
            this.LogLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.LogLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.LogLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.LogLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.LogLayout.Location = new System.Drawing.Point(60, 40);
            this.LogLayout.Name = "LogLayout";
            this.LogLayout.RowCount = 1;
            this.LogLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.LogLayout.Size = new System.Drawing.Size(404, 28);
            this.LogLayout.TabIndex = 7;
            // 
            // LogTextLevel
            // 
            this.LogTextLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LogTextLevel.BackColor = System.Drawing.SystemColors.Window;
            this.LogTextLevel.Name = "LogTextLevel";
            this.LogTextLevel.ReadOnly = true;
            this.LogTextLevel.Size = new System.Drawing.Size(80, 20);
            this.LogTextLevel.TabIndex = 0;
            this.LogTextLevel.TabStop = false;
            this.LogTextLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LogTextMessage
            // 
            this.LogTextMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LogTextMessage.BackColor = System.Drawing.SystemColors.Window;
            this.LogTextMessage.Name = "LogTextMessage";
            this.LogTextMessage.ReadOnly = true;
            this.LogTextMessage.Size = new System.Drawing.Size(80, 20);
            this.LogTextMessage.TabIndex = 1;
            this.LogTextMessage.TabStop = false;
            this.LogTextMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LogTextTime
            // 
            this.LogTextTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LogTextTime.BackColor = System.Drawing.SystemColors.Window;
            this.LogTextTime.Name = "LogTextTime";
            this.LogTextTime.ReadOnly = true;
            this.LogTextTime.Size = new System.Drawing.Size(80, 20);
            this.LogTextTime.TabIndex = 2;
            this.LogTextTime.TabStop = false;
            this.LogTextTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LogTextSource
            // 
            this.LogTextSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LogTextSource.BackColor = System.Drawing.SystemColors.Window;
            this.LogTextSource.Name = "LogTextSource";
            this.LogTextSource.ReadOnly = true;
            this.LogTextSource.Size = new System.Drawing.Size(80, 20);
            this.LogTextSource.TabIndex = 3;
            this.LogTextSource.TabStop = false;
            this.LogTextSource.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SendButton
            // 
            this.SendButton.BackColor = System.Drawing.Color.Silver;
            this.SendButton.Location = new System.Drawing.Point(6, 440);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(110, 28);
            this.SendButton.TabIndex = 5;
            this.SendButton.Text = "Calculate";
            this.SendButton.UseVisualStyleBackColor = false;
            this.SendButton.Click += new System.EventHandler(this.OnCalculateClicked);
            // 
            // FooterLabelLeft
            // 
            this.FooterLabelLeft.AutoSize = true;
            this.FooterLabelLeft.ForeColor = System.Drawing.Color.Crimson;
            this.FooterLabelLeft.Location = new System.Drawing.Point(126, 448);
            this.FooterLabelLeft.Name = "FooterLabelLeft";
            this.FooterLabelLeft.Size = new System.Drawing.Size(203, 13);
            this.FooterLabelLeft.TabIndex = 6;
            this.FooterLabelLeft.Text = "The result is not up to date.";
            // 
            // FooterLabelRight
            // 
            this.FooterLabelRight.AutoSize = false;
            this.FooterLabelRight.Location = new System.Drawing.Point(6, 480);
            this.FooterLabelRight.Name = "FooterLabelRight";
            this.FooterLabelRight.Size = new System.Drawing.Size(470, 30);
            this.FooterLabelRight.TabIndex = 7;
            this.FooterLabelRight.Text = "Right-click the input or output group to copy and paste values.";
            // 
            // ViewContextMenu
            // 
            this.ViewContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewMenuZoomIn,
            this.ViewMenuZoomOut,
            this.ViewMenuSeparator1,
            this.ViewMenuReset,
            this.ViewMenuFit,
            this.ViewMenuGrid,
            this.ViewMenuAxes,
            this.ViewMenuLabels,
            this.ViewMenuLegend,
            this.ViewMenuSeparator2,
            this.ViewMenuExport});
            this.ViewContextMenu.Name = "ViewContextMenu";
            this.ViewContextMenu.Size = new System.Drawing.Size(220, 246);
            this.ViewContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnEulerMenuOpening);
            // 
            // ViewMenuZoomIn
            // 
            this.ViewMenuZoomIn.Name = "ViewMenuZoomIn";
            this.ViewMenuZoomIn.Size = new System.Drawing.Size(220, 22);
            this.ViewMenuZoomIn.Text = "Copy angles";
            this.ViewMenuZoomIn.Click += new System.EventHandler(this.OnCopyAnglesClicked);
            // 
            // ViewMenuZoomOut
            // 
            this.ViewMenuZoomOut.Name = "ViewMenuZoomOut";
            this.ViewMenuZoomOut.Size = new System.Drawing.Size(220, 22);
            this.ViewMenuZoomOut.Text = "Paste angles";
            this.ViewMenuZoomOut.Click += new System.EventHandler(this.OnPasteAnglesClicked);
            // 
            // ViewMenuSeparator1
            // 
            this.ViewMenuSeparator1.Name = "ViewMenuSeparator1";
            this.ViewMenuSeparator1.Size = new System.Drawing.Size(216, 6);
            // 
            // ViewMenuReset
            // 
            this.ViewMenuReset.Name = "ViewMenuReset";
            this.ViewMenuReset.Size = new System.Drawing.Size(220, 22);
            this.ViewMenuReset.Text = "Reset angles";
            this.ViewMenuReset.Click += new System.EventHandler(this.OnClearClicked);
            // 
            // ViewMenuFit
            // 
            this.ViewMenuFit.Name = "ViewMenuFit";
            this.ViewMenuFit.Size = new System.Drawing.Size(220, 22);
            this.ViewMenuFit.Text = "Negate angles";
            this.ViewMenuFit.Click += new System.EventHandler(this.OnNegateAnglesClicked);
            // 
            // ViewMenuGrid
            // 
            this.ViewMenuGrid.Name = "ViewMenuGrid";
            this.ViewMenuGrid.Size = new System.Drawing.Size(220, 22);
            this.ViewMenuGrid.Text = "Reverse rotation order";
            this.ViewMenuGrid.Click += new System.EventHandler(this.OnRotationOrderCycleClicked);
            // 
            // ViewMenuAxes
            // 
            this.ViewMenuAxes.Name = "ViewMenuAxes";
            this.ViewMenuAxes.Size = new System.Drawing.Size(220, 22);
            this.ViewMenuAxes.Text = "Reverse order and negate";
            this.ViewMenuAxes.Click += new System.EventHandler(this.OnReverseOrderAndNegateClicked);
            // 
            // ViewMenuLabels
            // 
            this.ViewMenuLabels.Name = "ViewMenuLabels";
            this.ViewMenuLabels.Size = new System.Drawing.Size(220, 22);
            this.ViewMenuLabels.Text = "Identity";
            this.ViewMenuLabels.Click += new System.EventHandler(this.ResetToIdentity);
            // 
            // ViewMenuLegend
            // 
            this.ViewMenuLegend.Name = "ViewMenuLegend";
            this.ViewMenuLegend.Size = new System.Drawing.Size(220, 22);
            this.ViewMenuLegend.Text = "Transpose (inverse)";
            this.ViewMenuLegend.Click += new System.EventHandler(this.TransposeRotationMatrix);
            // 
            // ViewMenuSeparator2
            // 
            this.ViewMenuSeparator2.Name = "ViewMenuSeparator2";
            this.ViewMenuSeparator2.Size = new System.Drawing.Size(216, 6);
            // 
            // ViewMenuExport
            // 
            this.ViewMenuExport.Name = "ViewMenuExport";
            this.ViewMenuExport.Size = new System.Drawing.Size(220, 22);
            this.ViewMenuExport.Text = "Start RendTimer";
            this.ViewMenuExport.Click += new System.EventHandler(this.ToggleAnimation);
            // 
            // SensorContextMenu
            // 
            this.SensorContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SensorMenuShow,
            this.SensorMenuHide,
            this.SensorMenuSeparator1,
            this.SensorMenuReset,
            this.SensorMenuSave,
            this.SensorMenuSeparator2,
            this.SensorMenuLoad});
            this.SensorContextMenu.Name = "SensorContextMenu";
            this.SensorContextMenu.Size = new System.Drawing.Size(220, 158);
            this.SensorContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnQuaternionMenuOpening);
            // 
            // SensorMenuShow
            // 
            this.SensorMenuShow.Name = "SensorMenuShow";
            this.SensorMenuShow.Size = new System.Drawing.Size(220, 22);
            this.SensorMenuShow.Text = "Copy quaternion";
            this.SensorMenuShow.Click += new System.EventHandler(this.PackQuaternionFields);
            // 
            // SensorMenuHide
            // 
            this.SensorMenuHide.Name = "SensorMenuHide";
            this.SensorMenuHide.Size = new System.Drawing.Size(220, 22);
            this.SensorMenuHide.Text = "Paste quaternion";
            this.SensorMenuHide.Click += new System.EventHandler(this.UnpackQuaternionFields);
            // 
            // SensorMenuSeparator1
            // 
            this.SensorMenuSeparator1.Name = "SensorMenuSeparator1";
            this.SensorMenuSeparator1.Size = new System.Drawing.Size(216, 6);
            // 
            // SensorMenuReset
            // 
            this.SensorMenuReset.Name = "SensorMenuReset";
            this.SensorMenuReset.Size = new System.Drawing.Size(220, 22);
            this.SensorMenuReset.Text = "Negate";
            this.SensorMenuReset.Click += new System.EventHandler(this.NegateQuaternion);
            // 
            // SensorMenuSave
            // 
            this.SensorMenuSave.Name = "SensorMenuSave";
            this.SensorMenuSave.Size = new System.Drawing.Size(220, 22);
            this.SensorMenuSave.Text = "Conjugate (inverse)";
            this.SensorMenuSave.Click += new System.EventHandler(this.ConjugateQuaternion);
            // 
            // SensorMenuSeparator2
            // 
            this.SensorMenuSeparator2.Name = "SensorMenuSeparator2";
            this.SensorMenuSeparator2.Size = new System.Drawing.Size(216, 6);
            // 
            // SensorMenuLoad
            // 
            this.SensorMenuLoad.Name = "SensorMenuLoad";
            this.SensorMenuLoad.Size = new System.Drawing.Size(220, 22);
            this.SensorMenuLoad.Text = "Reset angles";
            this.SensorMenuLoad.Click += new System.EventHandler(this.RefreshAllPanels);
            // 
            // LogContextMenu
            // 
            this.LogContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LogMenuCopy,
            this.LogMenuClear});
            this.LogContextMenu.Name = "LogContextMenu";
            this.LogContextMenu.Size = new System.Drawing.Size(220, 48);
            this.LogContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnMatrixMenuOpening);
            // 
            // LogMenuCopy
            // 
            this.LogMenuCopy.Name = "LogMenuCopy";
            this.LogMenuCopy.Size = new System.Drawing.Size(220, 22);
            this.LogMenuCopy.Text = "Copy matrix";
            this.LogMenuCopy.Click += new System.EventHandler(this.FlattenMatrixToBuffer);
            // 
            // LogMenuClear
            // 
            this.LogMenuClear.Name = "LogMenuClear";
            this.LogMenuClear.Size = new System.Drawing.Size(220, 22);
            this.LogMenuClear.Text = "Paste matrix";
            this.LogMenuClear.Click += new System.EventHandler(this.UnflattenBufferToMatrix);
            // 
            // ToolsContextMenu
            // 
            this.ToolsContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolsMenuOpen,
            this.ToolsMenuClose});
            this.ToolsContextMenu.Name = "ToolsContextMenu";
            this.ToolsContextMenu.Size = new System.Drawing.Size(220, 48);
            this.ToolsContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnVectorMenuOpening);
            // 
            // ToolsMenuOpen
            // 
            this.ToolsMenuOpen.Name = "ToolsMenuOpen";
            this.ToolsMenuOpen.Size = new System.Drawing.Size(220, 22);
            this.ToolsMenuOpen.Text = "Copy vector";
            this.ToolsMenuOpen.Click += new System.EventHandler(this.SaveVectorFromGroupBox);
            // 
            // ToolsMenuClose
            // 
            this.ToolsMenuClose.Name = "ToolsMenuClose";
            this.ToolsMenuClose.Size = new System.Drawing.Size(220, 22);
            this.ToolsMenuClose.Text = "Paste vector";
            this.ToolsMenuClose.Click += new System.EventHandler(this.ShowVectorInTextBoxes);
            // 
            // ExportContextMenu
            // 
            this.ExportContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExportMenuCsv,
            this.ExportMenuJson,
            this.ExportMenuXml,
            this.ExportMenuPrint});
            this.ExportContextMenu.Name = "ExportContextMenu";
            this.ExportContextMenu.Size = new System.Drawing.Size(220, 92);
            this.ExportContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnConverterInputMenuOpening);
            // 
            // ExportMenuCsv
            // 
            this.ExportMenuCsv.Name = "ExportMenuCsv";
            this.ExportMenuCsv.Size = new System.Drawing.Size(220, 22);
            this.ExportMenuCsv.Text = "Copy input";
            this.ExportMenuCsv.Click += new System.EventHandler(this.CopyConverterInput);
            // 
            // ExportMenuJson
            // 
            this.ExportMenuJson.Name = "ExportMenuJson";
            this.ExportMenuJson.Size = new System.Drawing.Size(220, 22);
            this.ExportMenuJson.Text = "Paste input";
            this.ExportMenuJson.Click += new System.EventHandler(this.PasteConverterInput);
            // 
            // ExportMenuXml
            // 
            this.ExportMenuXml.Name = "ExportMenuXml";
            this.ExportMenuXml.Size = new System.Drawing.Size(220, 22);
            this.ExportMenuXml.Text = "Check orthogonality";
            this.ExportMenuXml.Click += new System.EventHandler(this.ShowMatrixErrors);
            // 
            // ExportMenuPrint
            // 
            this.ExportMenuPrint.Name = "ExportMenuPrint";
            this.ExportMenuPrint.Size = new System.Drawing.Size(220, 22);
            this.ExportMenuPrint.Text = "Orthonormalize";
            this.ExportMenuPrint.Click += new System.EventHandler(this.OrthonormalizeInputMatrix);
            // 
            // ChartContextMenu
            // 
            this.ChartContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ChartMenuCopy});
            this.ChartContextMenu.Name = "ChartContextMenu";
            this.ChartContextMenu.Size = new System.Drawing.Size(220, 26);
            // 
            // ChartMenuCopy
            // 
            this.ChartMenuCopy.Name = "ChartMenuCopy";
            this.ChartMenuCopy.Size = new System.Drawing.Size(220, 22);
            this.ChartMenuCopy.Text = "Copy output";
            this.ChartMenuCopy.Click += new System.EventHandler(this.CopyConverterOutput);
            // 
            // GraphContextMenu
            // 
            this.GraphContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GraphMenuZoom,
            this.GraphMenuPan,
            this.GraphMenuSeparator1,
            this.GraphMenuRotate,
            this.GraphMenuReset,
            this.GraphMenuExport,
            this.GraphMenuSeparator2,
            this.GraphMenuSave});
            this.GraphContextMenu.Name = "GraphContextMenu";
            this.GraphContextMenu.Size = new System.Drawing.Size(220, 180);
            this.GraphContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnFormMenuOpening);
            // 
            // GraphMenuZoom
            // 
            this.GraphMenuZoom.Name = "GraphMenuZoom";
            this.GraphMenuZoom.Size = new System.Drawing.Size(220, 22);
            this.GraphMenuZoom.Text = "Live settings";
            this.GraphMenuZoom.Click += new System.EventHandler(this.OnFormMenuLiveSettings);
            // 
            // GraphMenuPan
            // 
            this.GraphMenuPan.Name = "GraphMenuPan";
            this.GraphMenuPan.Size = new System.Drawing.Size(220, 22);
            this.GraphMenuPan.Text = "Playback settings";
            this.GraphMenuPan.Click += new System.EventHandler(this.OnFormMenuPlaybackSettings);
            // 
            // GraphMenuSeparator1
            // 
            this.GraphMenuSeparator1.Name = "GraphMenuSeparator1";
            this.GraphMenuSeparator1.Size = new System.Drawing.Size(216, 6);
            // 
            // GraphMenuRotate
            // 
            this.GraphMenuRotate.Name = "GraphMenuRotate";
            this.GraphMenuRotate.Size = new System.Drawing.Size(220, 22);
            this.GraphMenuRotate.Text = "Options";
            this.GraphMenuRotate.Click += new System.EventHandler(this.OnFormMenuOptions);
            // 
            // GraphMenuReset
            // 
            this.GraphMenuReset.Name = "GraphMenuReset";
            this.GraphMenuReset.Size = new System.Drawing.Size(220, 22);
            this.GraphMenuReset.Text = "Help";
            this.GraphMenuReset.Click += new System.EventHandler(this.OnFormMenuHelp);
            // 
            // GraphMenuExport
            // 
            this.GraphMenuExport.Name = "GraphMenuExport";
            this.GraphMenuExport.Size = new System.Drawing.Size(220, 22);
            this.GraphMenuExport.Text = "About";
            this.GraphMenuExport.Click += new System.EventHandler(this.OnFormMenuAbout);
            // 
            // GraphMenuSeparator2
            // 
            this.GraphMenuSeparator2.Name = "GraphMenuSeparator2";
            this.GraphMenuSeparator2.Size = new System.Drawing.Size(216, 6);
            // 
            // GraphMenuSave
            // 
            this.GraphMenuSave.Name = "GraphMenuSave";
            this.GraphMenuSave.Size = new System.Drawing.Size(220, 22);
            this.GraphMenuSave.Text = "Exit";
            this.GraphMenuSave.Click += new System.EventHandler(this.OnFormMenuExit);
            // 
            // HintTooltip
            // 
            // 
            // helpLookup
            // 
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Interval = 33;
            this.RefreshTimer.Tick += new System.EventHandler(this.OnAnimationTimerTick);
            // 
            // PlaybackWorker
            // 
            this.PlaybackWorker.WorkerReportsProgress = true;
            this.PlaybackWorker.WorkerSupportsCancellation = true;
            this.PlaybackWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.RunTimingLoop);
            this.PlaybackWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.OnTimingProgress);
            this.PlaybackWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnTimingCompleted);
            // 
            // LiveWorker
            // 
            this.LiveWorker.WorkerReportsProgress = true;
            this.LiveWorker.WorkerSupportsCancellation = true;
            this.LiveWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ReceiveLoop);
            this.LiveWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.OnReceiveProgress);
            this.LiveWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnReceiveCompleted);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.ContextMenuStrip = this.GraphContextMenu;
            this.Controls.Add(this.MainTabs);
            this.Controls.Add(this.ExportGroup);
            this.Controls.Add(this.LogoSubcaption);
            this.Controls.Add(this.BannerDate);
            this.Controls.Add(this.BannerVersion);
            this.Controls.Add(this.BannerTitle);
            this.Controls.Add(this.LogoPicture);
            this.Controls.Add(this.StatusBarPanel);
            this.Controls.Add(this.ProgressPanel);
            this.Controls.Add(this.ContentPanel);
            this.Controls.Add(this.LinkDocumentation);
            this.Controls.Add(this.GlView);
            this.MinimumSize = new System.Drawing.Size(1016, 738);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Strings.Get(11138);
            this.Load += new System.EventHandler(this.LoadForm);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.LocationChanged += new System.EventHandler(this.SyncFormLocation);
            this.ContentPanel.ResumeLayout(false);
            this.ContentPanel.PerformLayout();
            this.ProgressPanel.ResumeLayout(false);
            this.ProgressPanel.PerformLayout();
            this.StatusBarPanel.ResumeLayout(false);
            this.StatusBarPanel.PerformLayout();
            this.ExportGroup.ResumeLayout(false);
            this.ExportGroup.PerformLayout();
            this.MainTabs.ResumeLayout(false);
            this.SettingsTab.ResumeLayout(false);
            this.SettingsTab.PerformLayout();
            this.ExtraTab.ResumeLayout(false);
            this.ExtraTab.PerformLayout();
            this.ScaleGroup.ResumeLayout(false);
            this.ScaleGroup.PerformLayout();
            this.PositionGroup.ResumeLayout(false);
            this.PositionGroup.PerformLayout();
            this.PositionLayout.ResumeLayout(false);
            this.PositionLayout.PerformLayout();
            this.RotationGroup.ResumeLayout(false);
            this.RotationGroup.PerformLayout();
            this.RotationLayout.ResumeLayout(false);
            this.RotationLayout.PerformLayout();
            this.ImportGroup.ResumeLayout(false);
            this.ImportGroup.PerformLayout();
            this.CalibrationLayout.ResumeLayout(false);
            this.CalibrationLayout.PerformLayout();
            this.OffsetGroup.ResumeLayout(false);
            this.OffsetGroup.PerformLayout();
            this.OffsetLayout.ResumeLayout(false);
            this.OffsetLayout.PerformLayout();
            this.FilterGroup.ResumeLayout(false);
            this.FilterGroup.PerformLayout();
            this.FilterLayout.ResumeLayout(false);
            this.FilterLayout.PerformLayout();
            this.PresetGroup.ResumeLayout(false);
            this.PresetGroup.PerformLayout();
            this.ConnectionGroup.ResumeLayout(false);
            this.ConnectionGroup.PerformLayout();
            this.StatusGroup.ResumeLayout(false);
            this.StatusGroup.PerformLayout();
            this.ConnectionLayout.ResumeLayout(false);
            this.ConnectionLayout.PerformLayout();
            this.SensorGroup.ResumeLayout(false);
            this.SensorGroup.PerformLayout();
            this.SensorLayout.ResumeLayout(false);
            this.SensorLayout.PerformLayout();
            this.LogGroup.ResumeLayout(false);
            this.LogGroup.PerformLayout();
            this.LogLayout.ResumeLayout(false);
            this.LogLayout.PerformLayout();
            this.ViewContextMenu.ResumeLayout(false);
            this.SensorContextMenu.ResumeLayout(false);
            this.LogContextMenu.ResumeLayout(false);
            this.ToolsContextMenu.ResumeLayout(false);
            this.ExportContextMenu.ResumeLayout(false);
            this.ChartContextMenu.ResumeLayout(false);
            this.GraphContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProgressTrack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstAngleBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PositionTrackY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PositionTrackZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RotationTrackW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RotationTrackX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RotationTrackY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RotationTrackZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalibrationTrack1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GlView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion



        private void ConvertAndShow() {
            try {
                string b;
                object m;
                switch(SourceType) {
                    case ns_quaternion.ConvertList.AngleAxis: {
                        b = @"AngleAxis";
                        var d = new double[4];
                        var v = ParseInput(this.InputCell00, @"Axis-X");
                        if (double.IsNaN(v))
                            return;

                        d[0] = v;
                        v = ParseInput(this.InputCell01, @"Axis-Y");
                        if (double.IsNaN(v))
                            return;

                        d[1] = v;
                        v = ParseInput(this.InputCell02, @"Axis-Z");
                        if (double.IsNaN(v))
                            return;

                        d[2] = v;
                        v = ParseInput(this.InputValue3, @"Angle");
                        if (double.IsNaN(v))
                            return;

                        d[3] = v;

                        m = d;
                        break;
                    }
                    case ns_quaternion.ConvertList.DCM: {
                        b = @"DCM";
                        var d = new double[3, 3];
                        var v = ParseInput(this.InputCell00, @"Element-11");
                        if (double.IsNaN(v))
                            return;

                        d[0, 0] = v;
                        v = ParseInput(this.InputCell01, @"Element-12");
                        if (double.IsNaN(v))
                            return;

                        d[0, 1] = v;
                        v = ParseInput(this.InputCell02, @"Element-13");
                        if (double.IsNaN(v))
                            return;

                        d[0, 2] = v;
                        v = ParseInput(this.InputCell10, @"Element-21");
                        if (double.IsNaN(v))
                            return;

                        d[1, 0] = v;
                        v = ParseInput(this.InputCell11, @"Element-22");
                        if (double.IsNaN(v))
                            return;

                        d[1, 1] = v;
                        v = ParseInput(this.InputCell12, @"Element-23");
                        if (double.IsNaN(v))
                            return;

                        d[1, 2] = v;
                        v = ParseInput(this.InputCell20, @"Element-31");
                        if (double.IsNaN(v))
                            return;

                        d[2, 0] = v;
                        v = ParseInput(this.InputCell21, @"Element-32");
                        if (double.IsNaN(v))
                            return;

                        d[2, 1] = v;
                        v = ParseInput(this.InputCell22, @"Element-33");
                        if (double.IsNaN(v))
                            return;

                        d[2, 2] = v;

                        this.ErrorCode = Quaternion.CheckRotationMatrix(d);
                        if (this.ErrorCode < 0) {
                            switch (this.ErrorCode) {
                                case -1:
                                    StatusMessage = @"The inputs do not represent a DCM.";
                                    break;
                                case -2:
                                    StatusMessage = @"The DCM is not normalized.";
                                    break;
                                case -3:
                                    StatusMessage = @"The DCM is not normalized.";
                                    break;
                            }
                            StatusMessage += "\r\n";
                            StatusMessage +=
                                @"Would you like to proceed?";

                            if (MessageBox.Show(StatusMessage,
                                  @"Invalid DCM", MessageBoxButtons.YesNo) !=
                                DialogResult.Yes)
                                return;
                        }

                        m = d;
                        break;
                    }
                    case ns_quaternion.ConvertList.EulerAngles: {
                        b = @"EulerAngles-";
                        b += Enum.GetName(typeof (ns_quaternion.RotationOrder), InputRotationOrder);
                        var d = new double[3];
                        var v = ParseInput(this.InputCell00, @"Angle-1");
                        if (double.IsNaN(v)) {
                            this.InputCell00.Text =
                                d[0].ToString(this.AngleFormat);
                            return;
                        }
                        if (ClampAngleToOrder(ref v, InputRotationOrder, 0)) {
                            this.InputCell00.Text =
                                v.ToString(this.AngleFormat);
                        }

                        d[0] = v;

                        v = ParseInput(this.InputCell01, @"Angle-2");
                        if (double.IsNaN(v)) {
                            this.InputCell01.Text =
                                d[1].ToString(this.AngleFormat);
                            return;
                        }
                        if (ClampAngleToOrder(ref v, InputRotationOrder, 1)) {
                            this.InputCell01.Text =
                                v.ToString(this.AngleFormat);
                        }

                        d[1] = v;

                        v = ParseInput(this.InputCell02, @"Angle-3");
                        if (double.IsNaN(v)) {
                            this.InputCell02.Text =
                                d[2].ToString(this.AngleFormat);
                            return;
                        }
                        if (ClampAngleToOrder(ref v, InputRotationOrder, 2)) {
                            this.InputCell02.Text =
                                v.ToString(this.AngleFormat);
                        }

                        d[2] = v;

                        m = d;
                        break;
                    }
                    case ns_quaternion.ConvertList.Quaternion: {
                        b = @"Quaternion";
                        var d = new Quaternion();
                        var v = ParseInput(this.InputCell00, @"Q1");
                        if (double.IsNaN(v))
                            return;

                        d.W = v;

                        v = ParseInput(this.InputCell01, @"Q2");
                        if (double.IsNaN(v))
                            return;

                        d.X = v;

                        v = ParseInput(this.InputCell02, @"Q3");
                        if (double.IsNaN(v))
                            return;

                        d.Y = v;

                        v = ParseInput(this.InputValue3, @"Q4");
                        if (double.IsNaN(v))
                            return;

                        d.Z = v;

                        m = d;
                        break;
                    }
                    default: {
                        b = @"Unrecognized input list";
                        m = null;
                        break;
                    }
                }

                string k;
                switch (OutputType) {
                    case ns_quaternion.ConvertList.AngleAxis:
                        k = @"AngleAxis";
                        break;
                    case ns_quaternion.ConvertList.DCM:
                        k = @"DCM";
                        break;
                    case ns_quaternion.ConvertList.EulerAngles:
                        k = @"EulerAngles-";
                        k += Enum.GetName(typeof (ns_quaternion.RotationOrder),
                            OutputRotationOrder);
                        break;
                    case ns_quaternion.ConvertList.Quaternion:
                        k = @"Quaternion";
                        break;
                    default:
                        k = @"Unrecognized input list";
                        break;
                }
                object r;
                Quaternion q;
                this.ConversionSucceeded = Quaternion.TryConvert(b, k, m, out r, out q);
                if (!this.ConversionSucceeded) {
                    this.StatusMessage = (string) r;
                    MessageBox.Show(this.StatusMessage, @"Conversion Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                SetStatusIndicator(q.IsSingular);
                this.LogTextLevel.Text = q.W.ToString(this.ValueFormat);
                this.LogTextMessage.Text = q.X.ToString(this.ValueFormat);
                this.LogTextTime.Text = q.Y.ToString(this.ValueFormat);
                this.LogTextSource.Text = q.Z.ToString(this.ValueFormat);

                switch (OutputType) {
                    case ns_quaternion.ConvertList.AngleAxis:
                        var s = (double[])r;
                        OutputCell00.Text = s[0].ToString(AngleFormat);
                        OutputCell01.Text = s[1].ToString(ValueFormat);
                        OutputCell02.Text = s[2].ToString(ValueFormat);
                        OutputValue3.Text = s[3].ToString(ValueFormat);
                        break;
                    case ns_quaternion.ConvertList.DCM:
                        var t = (double[,])r;
                        OutputCell00.Text = t[0, 0].ToString(MatrixFormat);
                        OutputCell01.Text = t[0, 1].ToString(MatrixFormat);
                        OutputCell02.Text = t[0, 2].ToString(MatrixFormat);
                        OutputCell10.Text = t[1, 0].ToString(MatrixFormat);
                        OutputCell11.Text = t[1, 1].ToString(MatrixFormat);
                        OutputCell12.Text = t[1, 2].ToString(MatrixFormat);
                        OutputCell20.Text = t[2, 0].ToString(MatrixFormat);
                        OutputCell21.Text = t[2, 1].ToString(MatrixFormat);
                        OutputCell22.Text = t[2, 2].ToString(MatrixFormat);
                        break;
                    case ns_quaternion.ConvertList.EulerAngles:
                        var u = (double[])r;
                        OutputCell00.Text = u[0].ToString(AngleFormat);
                        OutputCell01.Text = u[1].ToString(AngleFormat);
                        OutputCell02.Text = u[2].ToString(AngleFormat);
                        break;
                    case ns_quaternion.ConvertList.Quaternion:
                        var v = (Quaternion) r;
                        OutputCell00.Text = v.W.ToString(ValueFormat);
                        OutputCell01.Text = v.X.ToString(ValueFormat);
                        OutputCell02.Text = v.Y.ToString(ValueFormat);
                        OutputValue3.Text = v.Z.ToString(ValueFormat);
                        break;
                }
            } catch (Exception e) {
                var r = MessageBox.Show(e.ToString(), @"Exception", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }

        private double ParseInput(TextBox a, string b) {
            double v;
            if (double.TryParse(a.Text, out v))
                return v;

            StatusMessage =
                $@"Not a double: {b}";

            var r = MessageBox.Show(StatusMessage,
                @"Double Value Required");

            return double.NaN;
        }

        private double ParseInput(System.Windows.Forms.MaskedTextBox a, string b) {
            double v;
            if (double.TryParse(a.Text, out v))
                return v;

            StatusMessage =
                $@"Not a double: {b}";

            var r = MessageBox.Show(StatusMessage,
                @"Double Value Required");

            return double.NaN;
        }

        private bool NormalizeAngle(ref double a, double b, double c) {
            var m = false;
            var v = a;
            if (Math.Abs(a) > 360.0) {
                v = a%360.0;
                m = true;
            }
            if (v < -180.0) {
                v += 360.0;
                m = true;
            } else if (v > 180.0) {
                v -= 360.0;
                m = true;
            }
            if (v < b) {
                v = b;
                m = true;
            } else if (v > c) {
                v = c;
                m = true;
            }

            a = v;

            return m;
        }

        private bool ClampAngleToOrder(ref double a, ns_quaternion.RotationOrder b, int c) {
            var m = false;
            var v = new[] {-180.0, -180.0, -180.0};
            var r = new[] {180.0, 180.0, 180.0};
            switch (b) {
                case ns_quaternion.RotationOrder.Zxy:
                case ns_quaternion.RotationOrder.Yxz:
                    v = new[] {-90.0, -180.0, -180.0};
                    r = new[] {90.0, 180.0, 180.0};
                    break;
                case ns_quaternion.RotationOrder.Xyz:
                case ns_quaternion.RotationOrder.Zyx:
                    v = new[] {-180.0, -90.0, -180.0};
                    r = new[] {180.0, 90.0, 180.0};
                    break;
                case ns_quaternion.RotationOrder.Yzx:
                case ns_quaternion.RotationOrder.Xzy:
                    v = new[] {-180.0, -180.0, -90.0};
                    r = new[] {180.0, 180.0, 90.0};
                    break;
            }

            m = NormalizeAngle(ref a, v[c], r[c]);
            if (m) {
                RangeMessage =
                    $@"Euler Angle {c + 1} roundet to closest valid value in range [{v[c]} {r[c]}]";

                MessageBox.Show(RangeMessage, @"Double Value Required");

                if (IsAnimating)
                    Stop();
            }

            return m;
        }

        private void UpdatePrecisionStrings() {
            AngleFormat = $@"F{AngleDecimals}";
            ValueFormat = $@"F{DecimalQuat}";
            MatrixFormat = $@"F{DecimalDcm}";
            EulerFormat = $@"F{DecimalVector}";
        }

        public static DateTime ParseDateStamp(string a) {
            var r = a.Split(new[] {'.'});
            int v;
            return int.TryParse(r[2], out v)
                ? new DateTime(2000, 1, 1).AddDays(v)
                : DateTime.MinValue;
        }

        private static uint CountLines(string a) {
            uint v = 0;
            var m = new byte[65536];

            try {
                using (var r = new FileStream(a, FileMode.Open, FileAccess.Read, FileShare.Read, 65536,
                    FileOptions.RandomAccess)) {
                    int n;
                    while ((n = r.Read(m, 0, 65536)) > 0) {
                        for (var i = 0; i < n; i++)
                            if (m[i] == '\n')
                                v++;
                    }
                    r.Close();
                }
            } catch (Exception e) {
                var r = new Exception(@"Failed to count lines:
" + e);
                throw r;
            }
            return v;
        }
    }
}
