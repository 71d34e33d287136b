/*
 * Builds the main window's working state. Once the designer controls exist, it creates the
 * quaternion calculator and fixed-size numeric buffers, gathers related controls into indexed
 * lists with matching format strings, and sets up rendering and the display font. It then loads
 * settings and derives the vector colour channels and precision strings from the result. Order
 * matters: the colour and precision steps come after the settings load so loaded values take
 * effect. Disposal releases the designer container and the font created here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ns_quaternion;
using RalviRia;
namespace App
{
    public sealed partial class MainForm : System.Windows.Forms.Form
    {
        #region Private Member Variables
        private ns_quaternion.ConvertList OutputType = ns_quaternion.ConvertList.Quaternion;

        #endregion

        #region Constructor and Destructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MainForm"/> class.
        /// </summary>
        public MainForm()
        {
            // This must run first, because every control added to the lists below is created here.
            InitializeComponent();

            currentProcess = System.Diagnostics.Process.GetCurrentProcess();

            VersionText = (System.Reflection.Assembly.GetExecutingAssembly().GetName().Version).ToString();
            // The build date is parsed from the assembly version string and then formatted with a
            // pattern from the string table.
            buildDate = ParseDateStamp(VersionText);
            BuildDateText = buildDate.ToString(Strings.Get(19685));

            Calculator = new Quaternion();
            // The matrix is 3 by 3 and every vector buffer holds three values.
            rotationMatrix = new double[3, 3];
            currentAngles = new double[3];
            eulerBuffer = new double[3];
            axisVector = new double[3];
            angleAxisValues = new double[3];
            CurrentValues = new double[3];
            offsetBuffer = new double[3];
            pendingQuatMessage = new QuatMessage();

            // The calculator must already exist, so this line depends on the allocation above.
            DcmTolerance = Calculator.GetTolerance();

            // The angle boxes, angle bars and their format strings are each filled in the same
            // order, indices 0 to 2.
            angleInputs = new List<MaskedTextBox>();
            angleInputs.Add(FirstAngleInput);
            angleInputs.Add(PositionInputY);
            angleInputs.Add(PositionInputX);

            angleBars = new List<TrackBar>();
            angleBars.Add(FirstAngleBar);
            angleBars.Add(PositionTrackY);
            angleBars.Add(PositionTrackZ);

            angleInputFormats = new string[3];
            angleInputFormats[0] = Strings.Get(12661);
            angleInputFormats[1] = Strings.Get(12688);
            angleInputFormats[2] = Strings.Get(12715);

            // The four quaternion bars are added in W, X, Y, Z order, with the scalar at index 0.
            quatTrackBars = new List<TrackBar>();
            quatTrackBars.Add(RotationTrackW);
            quatTrackBars.Add(RotationTrackX);
            quatTrackBars.Add(RotationTrackY);
            quatTrackBars.Add(RotationTrackZ);

            inputBoxes = new List<MaskedTextBox>();
            inputBoxes.Add(VectorInputX);
            inputBoxes.Add(VectorInputY);
            inputBoxes.Add(VectorInputZ);

            inputAngleFormats = new string[3];
            inputAngleFormats[0] = Strings.Get(19706);
            inputAngleFormats[1] = Strings.Get(19755);
            inputAngleFormats[2] = Strings.Get(19804);

            ResetView();

            InitializeRendering(null, null);

            // New Font for the points.
            displayFont = new Font(Strings.Get(95), 10.0f);

            // Set the font to the particular speak so that the dimensions of the
            // physical string versus the virtual string are computed properly.
            CommandBuffer.SetFont(displayFont);

            // The version is queried only after InitializeRendering has run.
            GlVersion = GlView.Buffer.GetVersionString();

            // A settings failure is only reported. Construction continues with the field defaults.
            try
            {
                LoadSettings();
            }

            catch (Exception ex)
            {
                // The message embeds the exception's full text through its string conversion.
                StatusMessage = String.Format(Strings.Get(19853), ex);
                MessageBox.Show(StatusMessage, Strings.Get(19995), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }

            // Channels are scaled from 0..255 to 0..1, so the default colour gives R 255 → 1.0 and
            // G 240 → about 0.941. This runs after LoadSettings, so the loaded colour and decimals
            // are the ones shown.
            VectorRed = ((float)(VectorColor.R)) / 255f;
            VectorGreen = ((float)(VectorColor.G)) / 255f;
            VectorBlue = ((float)(VectorColor.B)) / 255f;

            PositionGroup.MouseDoubleClick += new MouseEventHandler(ResetValueLabels);

            UpdatePrecisionStrings();

            eulerOption = new AxisInputGroup(ConvertList.EulerAngles);
            quaternionOption = new AxisInputGroup(ConvertList.Quaternion);
            angleAxisOption = new AxisInputGroup(ConvertList.AngleAxis);
            dcmOption = new AxisInputGroup(ConvertList.DCM);
            pitchAxisGroup = new AxisInputGroup(ConvertList.EulerAngles);

            // TryResolveLocalAddress's result sets both ConversionSucceeded and isListening to the
            // same value.
            ConversionSucceeded = TryResolveLocalAddress();

            if (true == ConversionSucceeded)
            {
                isListening = true;
            }
            else
            {
                isListening = false;
            }

            buffer = new byte[1];

            // The globe window receives this form and starts hidden.
            chartRenderer = new GlobeForm(this);
            chartRenderer.Hide();

        }
        #endregion

        #region Public Member Variables To Be Moved Somewhere Else.

        /// <summary>
        /// Static, so all MainForm instances share this value.
        /// </summary>
        public static double Lod3D = 1.5d;

        #endregion

        #region Public member variables
        /// <summary>
        /// These field defaults remain in effect whenever LoadSettings throws, since the
        /// constructor only reports that failure.
        /// </summary>
        public int AngleDecimals = 1;
        public int DecimalQuat = 4;
        public int DecimalDcm = 5;
        public int DecimalVector = 3;
        public double Frequency = 30.0d;
        public int AnimSpeed1 = 5;
        public int AnimSpeed3 = 2;
        private int rollDirection = 1;
        private int pitchDirection = 1;
        private int yawDirection = 1;
        public bool OrderChange = true;
        public int Axis3D = 1;
        public Color VectorColor = Color.FromArgb(255, 240, 245);   // Some Other Pink.
        /// <summary>
        /// Equal to π/10, about 0.314.
        /// </summary>
        public double Step = 0.3141592653589793d;
        public bool PlaybackQuatScalarFirst = true;
        /// <summary>
        /// Playback defaults: tab-delimited lines, two header lines skipped, time in field 1, and
        /// the quaternion starting at field 2 with the scalar first.
        /// </summary>
        public char PlaybackDelimChar = '\t';
        public int PlaybackLinesHeader = 2;
        public int PlaybackFieldQuaternion = 2;
        public int PlaybackFieldTime = 1;
        public StreamKind playbackState = StreamKind.Default;
        private string statusText = String.Empty;
        public double frameRate = 60.0d;
        #endregion

        #region Destructors
        /// <summary>
        /// Managed objects are released only when disposing is true, and the base class is always
        /// called last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (displayFont != null)
                {
                    displayFont.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
