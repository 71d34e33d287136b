/*
 * Declares the state of the main Windows Forms window. This includes named numeric constants,
 * references to its controls, menus and workers, and fields for rotation values, the 3D and chart
 * view, file playback, and live TCP input with optional logging. Because the class is partial,
 * these declarations merge at compile time with the other parts of MainForm into one type, so
 * every member here is visible to them. Apart from the field initializers, nothing here runs.
 * Reference-type fields start as null, and numeric, bool and struct fields start at zero, false or
 * their default until something assigns them.
 */
namespace App
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Double counterpart of UnitFloat. Declaring both forms lets double and float arithmetic
        /// use a literal of the right type without a cast.
        /// </summary>
        private const double UnitValue = 1d;
        /// <summary>
        /// Dividing a millisecond count by this gives seconds. For example, 2500 ms / 1000 = 2.5 s.
        /// It is a double so that the division is not integer division.
        /// </summary>
        private const double MillisecondsPerSecond = 1000d;
        /// <summary>
        /// Multiplying a fraction by this gives a percentage. For example, 0.25 * 100 = 25.
        /// </summary>
        private const double PercentScale = 100d;
        /// <summary>
        /// SmallStep, FineStep and CoarseStep (0.001, 0.01, 0.1) each differ from the next by a
        /// factor of ten.
        /// </summary>
        private const double SmallStep = 0.001;
        private const double FineStep = 0.01;
        /// <summary>
        /// Being a public const, this value is copied into every assembly that references it at
        /// compile time. Changing it means rebuilding those callers too, and the same holds for
        /// CoarseStep and MaxSampleCount.
        /// </summary>
        public const double AxisLength = 1.8;
        public const double CoarseStep = 0.1;
        private const double ZeroValue = 0d;
        /// <summary>
        /// Float forms of ZeroValue and UnitValue for places that need a float, such as
        /// System.Drawing coordinates.
        /// </summary>
        private const float ZeroFloat = 0f;
        private const float UnitFloat = 1f;
        /// <summary>
        /// Equals PiValue / 180. Multiplying degrees by it gives radians. For example, 90 *
        /// 0.0174532925… ≈ 1.5708, which is PiValue / 2.
        /// </summary>
        private const double DegreesToRadians = 0.017453292519943295;
        /// <summary>
        /// Matches Math.PI to the digits written. TwoPi is exactly twice this value.
        /// </summary>
        private const double PiValue = 3.141592653589793;
        private const double TwoPi = 6.283185307179586;
        private const bool IsEnabledByDefault = true;
        private const bool IsDisabledByDefault = false;
        /// <summary>
        /// An int, far below int.MaxValue, so counts compared against it do not overflow.
        /// </summary>
        public const int MaxSampleCount = 1000000;
        /// <summary>
        /// Numerically the same as MillisecondsPerSecond, but typed int rather than double.
        /// </summary>
        private const int SampleIntervalMs = 1000;
        /// <summary>
        /// Half of PercentScale.
        /// </summary>
        private const double HalfScale = 50d;
        /// <summary>
        /// Ten times SampleIntervalMs.
        /// </summary>
        private const int TimeoutMs = 10000;

        /// <summary>
        /// An IContainer disposes every component added to it when it is itself disposed.
        /// Components registered with it therefore need no separate cleanup.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.LinkLabel linkHelp;
        private System.Windows.Forms.LinkLabel linkDonate;
        private System.Windows.Forms.LinkLabel linkHomepage;
        private System.Windows.Forms.LinkLabel linkContact;
        private System.Windows.Forms.TabControl MainTabs;
        private System.Windows.Forms.TabPage SettingsTab;
        private System.Windows.Forms.GroupBox PositionGroup;
        private System.Windows.Forms.Label PositionLabelX;
        private System.Windows.Forms.Label FifthAxisLabel;
        private System.Windows.Forms.Label PositionLabelZ;
        private System.Windows.Forms.Label FourthAxisLabel;
        private System.Windows.Forms.Label PositionUnitLabelY;
        private System.Windows.Forms.Label FirstAxisLabel;
        private System.Windows.Forms.Label PositionHintLabel;
        private System.Windows.Forms.Label PositionRangeLabel;
        private System.Windows.Forms.Label PositionValueLabel;
        private System.Windows.Forms.TableLayoutPanel PositionLayout;
        /// <summary>
        /// Three track bars pair with three masked text boxes in PositionLayout. Keeping a slider
        /// and a box in step is what the angleSetBySlider flag below exists to coordinate.
        /// </summary>
        private System.Windows.Forms.TrackBar FirstAngleBar;
        private System.Windows.Forms.TrackBar PositionTrackY;
        private System.Windows.Forms.TrackBar PositionTrackZ;
        private System.Windows.Forms.MaskedTextBox PositionInputX;
        private System.Windows.Forms.MaskedTextBox PositionInputY;
        private System.Windows.Forms.MaskedTextBox FirstAngleInput;
        private System.Windows.Forms.GroupBox RotationGroup;
        private System.Windows.Forms.Label RotationLabelTop;
        private System.Windows.Forms.Label RotationLabelMiddle;
        private System.Windows.Forms.Label RotationLabelBottom;
        private System.Windows.Forms.Label RotationUnitLabel;
        private System.Windows.Forms.Label RotationHintLabel;
        private System.Windows.Forms.Label RotationRangeLabel;
        private System.Windows.Forms.Label RotationValueLabel;
        private System.Windows.Forms.TableLayoutPanel RotationLayout;
        /// <summary>
        /// Four track bars and four text boxes, suffixed X, Y, Z and W, are declared out of order.
        /// RotationTrackW and RotationTextZ come after the text boxes.
        /// </summary>
        private System.Windows.Forms.TrackBar RotationTrackX;
        private System.Windows.Forms.TrackBar RotationTrackY;
        private System.Windows.Forms.TrackBar RotationTrackZ;
        private System.Windows.Forms.TextBox RotationTextY;
        private System.Windows.Forms.TextBox RotationTextX;
        private System.Windows.Forms.TextBox RotationTextW;
        private System.Windows.Forms.TrackBar RotationTrackW;
        private System.Windows.Forms.TextBox RotationTextZ;
        private System.Windows.Forms.GroupBox ScaleGroup;
        private System.Windows.Forms.Label ScaleLabelMin;
        private System.Windows.Forms.Label ScaleLabelMax;
        private System.Windows.Forms.Label ScaleLabelUnit;
        private System.Windows.Forms.ComboBox ScaleUnitCombo;
        private System.Windows.Forms.GroupBox OffsetGroup;
        private System.Windows.Forms.TableLayoutPanel OffsetLayout;
        private System.Windows.Forms.MaskedTextBox VectorInputZ;
        private System.Windows.Forms.MaskedTextBox VectorInputY;
        private System.Windows.Forms.MaskedTextBox VectorInputX;
        private System.Windows.Forms.GroupBox FilterGroup;
        private System.Windows.Forms.TableLayoutPanel FilterLayout;
        private System.Windows.Forms.MaskedTextBox VectorOutputZ;
        private System.Windows.Forms.MaskedTextBox VectorOutputY;
        private System.Windows.Forms.MaskedTextBox VectorOutputX;
        private System.Windows.Forms.GroupBox ExportGroup;
        private System.Windows.Forms.GroupBox ImportGroup;
        private System.Windows.Forms.TableLayoutPanel CalibrationLayout;
        /// <summary>
        /// Nine track bars and nine text boxes are numbered 1 to 9. CalibrationTrack9 is declared
        /// after all the text boxes.
        /// </summary>
        private System.Windows.Forms.TrackBar CalibrationTrack1;
        private System.Windows.Forms.TrackBar CalibrationTrack2;
        private System.Windows.Forms.TrackBar CalibrationTrack3;
        private System.Windows.Forms.TrackBar CalibrationTrack4;
        private System.Windows.Forms.TrackBar CalibrationTrack5;
        private System.Windows.Forms.TrackBar CalibrationTrack6;
        private System.Windows.Forms.TrackBar CalibrationTrack7;
        private System.Windows.Forms.TrackBar CalibrationTrack8;
        private System.Windows.Forms.TextBox CalibrationText1;
        private System.Windows.Forms.TextBox CalibrationText2;
        private System.Windows.Forms.TextBox CalibrationText3;
        private System.Windows.Forms.TextBox CalibrationText4;
        private System.Windows.Forms.TextBox CalibrationText5;
        private System.Windows.Forms.TextBox CalibrationText6;
        private System.Windows.Forms.TextBox CalibrationText7;
        private System.Windows.Forms.TextBox CalibrationText8;
        private System.Windows.Forms.TextBox CalibrationText9;
        private System.Windows.Forms.TrackBar CalibrationTrack9;
        private System.Windows.Forms.TabPage ExtraTab;
        private System.Windows.Forms.GroupBox PresetGroup;
        private System.Windows.Forms.ComboBox PresetCombo;
        private System.Windows.Forms.GroupBox StatusGroup;
        private System.Windows.Forms.Label StatusLabelFps;
        private System.Windows.Forms.Label StatusLabelPackets;
        private System.Windows.Forms.Label StatusLabelLatency;
        private System.Windows.Forms.Label StatusLabelErrors;
        private System.Windows.Forms.Label StatusLabelUptime;
        private System.Windows.Forms.Label StatusLabelPort;
        private System.Windows.Forms.Label StatusLabelHost;
        private System.Windows.Forms.GroupBox ConnectionGroup;
        private System.Windows.Forms.ComboBox ConnectionPortCombo;
        private System.Windows.Forms.ComboBox ConnectionProtocolCombo;
        private System.Windows.Forms.TableLayoutPanel ConnectionLayout;
        /// <summary>
        /// The two-digit suffixes of the InputCell boxes cover every pair from 00 to 22, nine boxes
        /// in all. They are declared out of order here and further down. InputValue3 is a separate
        /// tenth box.
        /// </summary>
        private System.Windows.Forms.TextBox InputCell20;
        private System.Windows.Forms.TextBox InputCell22;
        private System.Windows.Forms.TextBox InputCell11;
        private System.Windows.Forms.TextBox InputCell12;
        private System.Windows.Forms.TextBox InputCell10;
        private System.Windows.Forms.GroupBox SensorGroup;
        private System.Windows.Forms.Label SensorLabelAccel;
        private System.Windows.Forms.Label SensorLabelGyro;
        private System.Windows.Forms.Label SensorLabelMag;
        private System.Windows.Forms.Label SensorLabelTemp;
        private System.Windows.Forms.Label SensorLabelPressure;
        private System.Windows.Forms.Label SensorLabelHumidity;
        private System.Windows.Forms.Label SensorLabelBattery;
        private System.Windows.Forms.TableLayoutPanel SensorLayout;
        /// <summary>
        /// The OutputCell boxes follow the same scheme as the InputCell boxes: nine suffixes from
        /// 00 to 22, declared out of order, with OutputValue3 as a tenth box.
        /// </summary>
        private System.Windows.Forms.TextBox OutputCell20;
        private System.Windows.Forms.TextBox OutputCell21;
        private System.Windows.Forms.TextBox OutputCell22;
        private System.Windows.Forms.TextBox OutputCell11;
        private System.Windows.Forms.TextBox OutputCell12;
        private System.Windows.Forms.TextBox OutputCell10;
        private System.Windows.Forms.Label SensorUnitLabel;
        private System.Windows.Forms.Label SensorHintLabel;
        private System.Windows.Forms.ComboBox SensorRateCombo;
        private System.Windows.Forms.Button SendButton;
        private System.Windows.Forms.Label FooterLabelLeft;
        private System.Windows.Forms.Label FooterLabelRight;
        /// <summary>
        /// One ToolTip component can supply hint text for any number of controls. Each control's
        /// text is set on the component, not on the control.
        /// </summary>
        private System.Windows.Forms.ToolTip HintTooltip;
        private System.Windows.Forms.GroupBox LogGroup;
        private System.Windows.Forms.Label LogLabelTime;
        private System.Windows.Forms.Label LogLabelSource;
        private System.Windows.Forms.Label LogLabelLevel;
        private System.Windows.Forms.Label LogLabelMessage;
        private System.Windows.Forms.Label LogLabelCount;
        private System.Windows.Forms.Label LogLabelFilter;
        private System.Windows.Forms.Label LogLabelStatus;
        private System.Windows.Forms.TableLayoutPanel LogLayout;
        private System.Windows.Forms.TextBox LogTextTime;
        private System.Windows.Forms.TextBox LogTextSource;
        private System.Windows.Forms.TextBox LogTextLevel;
        private System.Windows.Forms.TextBox LogTextMessage;
        private System.Windows.Forms.TextBox InputValue3;
        private System.Windows.Forms.TextBox InputCell02;
        private System.Windows.Forms.TextBox InputCell01;
        private System.Windows.Forms.TextBox InputCell00;
        private System.Windows.Forms.TextBox OutputCell00;
        private System.Windows.Forms.TextBox OutputValue3;
        private System.Windows.Forms.TextBox OutputCell02;
        private System.Windows.Forms.TextBox OutputCell01;
        private System.Windows.Forms.TextBox InputCell21;
        private System.Windows.Forms.ContextMenuStrip LogContextMenu;
        private System.Windows.Forms.ToolStripMenuItem LogMenuCopy;
        private System.Windows.Forms.ToolStripMenuItem LogMenuClear;
        private System.Windows.Forms.Label HeaderLabelStatus;
        private System.Windows.Forms.Label HeaderLabelMode;
        private System.Windows.Forms.Label HeaderLabelPort;
        private System.Windows.Forms.Label HeaderLabelHost;
        private System.Windows.Forms.Label SingularityLabel;

        private System.Windows.Forms.ContextMenuStrip SensorContextMenu;
        private System.Windows.Forms.ToolStripMenuItem SensorMenuShow;
        private System.Windows.Forms.ToolStripMenuItem SensorMenuHide;
        private System.Windows.Forms.ToolStripSeparator SensorMenuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem SensorMenuReset;
        private System.Windows.Forms.ToolStripMenuItem SensorMenuSave;
        private System.Windows.Forms.ToolStripMenuItem SensorMenuLoad;
        private System.Windows.Forms.ToolStripSeparator SensorMenuSeparator2;

        private System.Windows.Forms.ContextMenuStrip ToolsContextMenu;
        private System.Windows.Forms.ToolStripMenuItem ToolsMenuOpen;
        private System.Windows.Forms.ToolStripMenuItem ToolsMenuClose;

        private System.Windows.Forms.ContextMenuStrip ViewContextMenu;
        private System.Windows.Forms.ToolStripMenuItem ViewMenuZoomIn;
        private System.Windows.Forms.ToolStripMenuItem ViewMenuZoomOut;
        private System.Windows.Forms.ToolStripSeparator ViewMenuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ViewMenuReset;
        private System.Windows.Forms.ToolStripMenuItem ViewMenuFit;
        private System.Windows.Forms.ToolStripMenuItem ViewMenuGrid;
        private System.Windows.Forms.ToolStripMenuItem ViewMenuAxes;
        private System.Windows.Forms.ToolStripMenuItem ViewMenuLabels;
        private System.Windows.Forms.ToolStripMenuItem ViewMenuLegend;
        private System.Windows.Forms.ToolStripSeparator ViewMenuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ViewMenuExport;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread through the message loop. Its
        /// handlers may touch controls directly, but a long handler stalls the window.
        /// </summary>
        private System.Windows.Forms.Timer RefreshTimer;
        private System.Windows.Forms.ContextMenuStrip ChartContextMenu;
        private System.Windows.Forms.ToolStripMenuItem ChartMenuCopy;

        private System.Windows.Forms.LinkLabel LinkDocumentation;
        private System.Windows.Forms.ContextMenuStrip ExportContextMenu;
        private System.Windows.Forms.ToolStripMenuItem ExportMenuCsv;
        private System.Windows.Forms.ToolStripMenuItem ExportMenuJson;
        private System.Windows.Forms.ToolStripMenuItem ExportMenuXml;
        private System.Windows.Forms.ToolStripMenuItem ExportMenuPrint;
        private System.Windows.Forms.LinkLabel LinkSupport;

        private System.Windows.Forms.Panel ContentPanel;
        private System.Windows.Forms.Label ContentLabelTitle;
        private System.Windows.Forms.Label ContentLabelSubtitle;
        private System.Windows.Forms.Label ContentLabelNote;
        private System.Windows.Forms.Label ContentLabelFooter;

        /// <summary>
        /// DoWork runs on a thread-pool thread, so it must not read or write controls.
        /// ProgressChanged and RunWorkerCompleted are raised through the synchronization context
        /// captured when RunWorkerAsync is called. When that call is made from the UI thread, those
        /// events arrive on the UI thread, where controls may be updated.
        /// </summary>
        private System.ComponentModel.BackgroundWorker PlaybackWorker;
        private System.Windows.Forms.Label ProgressLabel;
        private System.Windows.Forms.TrackBar ProgressTrack;
        private System.Windows.Forms.Panel ProgressPanel;
        private System.Windows.Forms.Label ProgressTextLabel;
        private System.Windows.Forms.LinkLabel LinkRelease;
        /// <summary>
        /// The same threading rule as for PlaybackWorker applies to this worker.
        /// </summary>
        private System.ComponentModel.BackgroundWorker LiveWorker;
        private System.Windows.Forms.Label StatusBarLabel;
        private System.Windows.Forms.Panel StatusBarPanel;
        private System.Windows.Forms.Label BannerTitle;
        private System.Windows.Forms.Label BannerVersion;
        private System.Windows.Forms.Label BannerAuthor;
        private System.Windows.Forms.Label BannerDate;
        private System.Windows.Forms.Label BannerCopyright;
        private System.Windows.Forms.PictureBox LogoPicture;
        private System.Windows.Forms.Label LogoCaption;
        private System.Windows.Forms.Label LogoSubcaption;
        private System.Windows.Forms.LinkLabel LinkHelpOnline;
        /// <summary>
        /// A HelpProvider attaches help strings or help topics to controls. They are shown when the
        /// user presses F1 on a control.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpLookup;
        public ExportOptions GlView;
        private System.Windows.Forms.Label HintLabel;
        private System.Windows.Forms.ContextMenuStrip GraphContextMenu;
        private System.Windows.Forms.ToolStripMenuItem GraphMenuZoom;
        private System.Windows.Forms.ToolStripMenuItem GraphMenuPan;
        private System.Windows.Forms.ToolStripMenuItem GraphMenuRotate;
        private System.Windows.Forms.ToolStripMenuItem GraphMenuReset;
        private System.Windows.Forms.ToolStripMenuItem GraphMenuExport;
        private System.Windows.Forms.ToolStripSeparator GraphMenuSeparator1;
        private System.Windows.Forms.ToolStripSeparator GraphMenuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem GraphMenuSave;
        /// <summary>
        /// Starts false. It is set only by code that assigns it.
        /// </summary>
        private bool isRecording = false;

        public string VersionText;
        public string GlVersion;
        private DateTime buildDate;
        public string BuildDateText;
        /// <summary>
        /// Process implements IDisposable and holds an operating-system handle while assigned.
        /// </summary>
        private System.Diagnostics.Process currentProcess;
        private string pendingMessage;

        public Quaternion Calculator;

        /// <summary>
        /// A rectangular two-dimensional array, indexed as [row, column]. Like the other arrays
        /// below, it is null until allocated.
        /// </summary>
        private double[,] rotationMatrix;
        private double[] currentAngles;
        private double[] eulerBuffer;
        private double[] axisVector;
        private double[] angleAxisValues;
        public double[] CurrentValues;
        private double[] offsetBuffer;
        private double lastAngle;
        private string[] angleInputFormats;

        /// <summary>
        /// These lists are null until created, so adding to them or enumerating them before that
        /// throws NullReferenceException.
        /// </summary>
        private List<MaskedTextBox> angleInputs;
        /// <summary>
        /// One declaration declares two separate list fields. Both are null until created.
        /// </summary>
        private List<TrackBar> angleBars, quatTrackBars;

        private double enteredComponent;
        private string[] inputAngleFormats;

        private List<MaskedTextBox> inputBoxes;
        /// <summary>
        /// angleSetBySlider, quatSetBySlider and angleSetFromModel all start false. They are plain
        /// bools with no locking, so they are meant for code on one thread.
        /// </summary>
        private bool angleSetBySlider = false;
        private bool quatSetBySlider = false;
        private bool angleSetFromModel = false;
        /// <summary>
        /// Point is a struct, so all four origins start at (0, 0) rather than null.
        /// </summary>
        private Point positionOrigin, rotationOrigin, scaleOrigin, offsetOrigin;

        private ns_quaternion.RotationOrder rotationOrder;
        private ns_quaternion.ConvertList SourceType;
        private ns_quaternion.RotationOrder InputRotationOrder;
        private ns_quaternion.RotationOrder OutputRotationOrder;
        private String AngleFormat;
        private String ValueFormat;
        private String MatrixFormat;
        private String EulerFormat;

        public int AnimSpeed2 = 0;
        /// <summary>
        /// Each declarator has its own initializer, so IsAnimating and AnimStyleB both start false.
        /// </summary>
        public bool IsAnimating = false, AnimStyleB = false;
        public double DcmTolerance;
        public bool ShowAxes = false;
        public ViewSettings Shape;
        /// <summary>
        /// Both Radius and CubeSize get their own initializer of 0.
        /// </summary>
        public double Radius = 0, CubeSize = 0;

        public bool PlotVector = false;
        /// <summary>
        /// Each initializer binds only to its own declarator, so VectorBlue has none. As a field it
        /// still starts at 0, like the other two.
        /// </summary>
        public float VectorRed = 0, VectorGreen = 0, VectorBlue;
        private AxisInputGroup eulerOption, quaternionOption, angleAxisOption, dcmOption, pitchAxisGroup;

        private CommandBuffer gl;

        /// <summary>
        /// An IntPtr field starts as IntPtr.Zero.
        /// </summary>
        private IntPtr displayList;
        private uint[] colorBuffer;
        /// <summary>
        /// Bitmap and Font, declared here and below, wrap GDI+ resources. A replaced instance that
        /// is not disposed holds those resources until finalization.
        /// </summary>
        private Bitmap plotBitmap;
        private GlobeForm chartRenderer;
        /// <summary>
        /// The six float fields declared over these lines in pairs all start at 0.
        /// </summary>
        private float rotationX, rotationY;
        private float rotationZ, lastMouseX;
        private float lastMouseY, speedZ;
        private Font displayFont;
        /// <summary>
        /// Starts false, with ErrorCode at 0 and both message strings null, until a conversion
        /// assigns them.
        /// </summary>
        private bool ConversionSucceeded;
        private int ErrorCode;
        private string StatusMessage;
        private string RangeMessage;

        public bool IsPlaybackOn;
        public ColorSetting Colors;
        public DisplayMode Display;
        public string PlaybackFile;
        public string PlaybackDirectory;
        public uint LineCount;
        public int PlaybackLinesTail = 0;

        private bool isPaused;
        /// <summary>
        /// A StreamReader keeps the file open until it is disposed or closed. Another reader cannot
        /// be assumed to open the same file exclusively while this one is held.
        /// </summary>
        private System.IO.StreamReader fileReader;
        /// <summary>
        /// A DateTime field starts at DateTime.MinValue, not at the current time.
        /// </summary>
        private System.DateTime currentTime;
        public double FirstTime, LastTime;
        private ProbeRecord currentProbe;
        public int ProbeIndex = 0;
        private int frameCount = 0;
        private int droppedFrames = 0;
        private List<ProbeRecord> probeRecords;
        /// <summary>
        /// Fields with no access modifier, here and in the following lines, are private by default
        /// inside a class.
        /// </summary>
        DateTime startTime;
        DateTime endTime;
        private double elapsedSeconds;
        /// <summary>
        /// TimeSpan fields start at TimeSpan.Zero.
        /// </summary>
        TimeSpan elapsedSpan;
        TimeSpan sampleSpan;
        DateTime lastTickTime;
        int retryCount = 0;
        private bool isInitialized;
        private double deadband;
        public int PlaybackDelayTime;

        private bool isListening = false;
        /// <summary>
        /// A TcpListener accepts connections only between Start and Stop. Calling AcceptTcpClient
        /// before Start throws InvalidOperationException.
        /// </summary>
        private System.Net.Sockets.TcpListener listener;
        private string bindAddress;
        public System.Net.IPAddress LocalAddress;
        /// <summary>
        /// Both ints start at 0 until assigned.
        /// </summary>
        public int LocalPort, ServerTimeout;
        System.Net.IPAddress remoteIp;
        public int BufferSize = 0;
        public bool IsLiveOn = false;
        public bool IsListenerStarted = false;
        public bool IsLogOn = false;
        public string LogFolder;
        /// <summary>
        /// A TextWriter buffers its output. Text reaches the file only after Flush, Close or
        /// Dispose.
        /// </summary>
        private System.IO.TextWriter logWriter;
        private RalviRia.QuatMessage pendingQuatMessage;
        private int messageLength;
        /// <summary>
        /// These byte arrays start as null, so their lengths cannot be read until each is
        /// allocated.
        /// </summary>
        private byte[] buffer;
        /// <summary>
        /// A MemoryStream grows its internal buffer as data is written past its current capacity.
        /// Position must be reset before reading back what was written.
        /// </summary>
        private System.IO.MemoryStream memoryStream;
        private byte[] sendBuffer;
        private byte[] ackBuffer;
        private bool isReceiving = false;
        /// <summary>
        /// NetworkStream, StreamReader and StreamWriter layer over the TcpClient's socket.
        /// Disposing the reader or writer also disposes the stream beneath it by default.
        /// </summary>
        private System.Net.Sockets.TcpClient client;
        private System.Net.Sockets.NetworkStream networkStream;
        private System.IO.StreamReader networkReader;
        /// <summary>
        /// A StreamWriter buffers writes, so data reaches the NetworkStream only after Flush, or on
        /// each write if AutoFlush is set.
        /// </summary>
        private System.IO.StreamWriter networkWriter;
        /// <summary>
        /// BinaryFormatter writes and reads whole object graphs in a binary form. Both ends must
        /// agree on the serialized types.
        /// </summary>
        private System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter;
        public bool IsReady = false;
        /// <summary>
        /// IsReady and IsConnected are public bools that start false and are set only by
        /// assignment.
        /// </summary>
        public bool IsConnected = false;
    }
}
