/*
 * Copies the stored application settings into the form's fields and back, changing some formats on
 * the way: single characters become booleans, stored integers become enum values, an exponent
 * becomes the DCM tolerance, and a shape name becomes a ViewSettings value. LoadSettings reads
 * every value, and SaveSettings writes the same keys back and persists them with Save().
 * ResetDefaults sets only the display, animation, tolerance and 3D options to fixed values and
 * then calls SaveSettings, so the playback and server values are written back unchanged. Each time
 * DcmTolerance changes, Calculator.SetTolerance must be called so the calculator uses the same
 * value.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO;
using Properties = RalviRia.Properties;

// OpenGL elements
using SharpGL;
using SharpGL.SceneGraph;
using SharpGL.SceneGraph.Quadrics;
using SharpGL.SceneGraph.Primitives;
using SharpGL.SceneGraph.Collections;
using SharpGL.SceneGraph.Core;
using SharpGL.VertexBuffers;
using SharpGL.Shaders;
using SharpGL.Enumerations;
using SharpGL.WinForms;

namespace App
{
    public sealed partial class MainForm : Form
    {
        #region Options

        // Load Options from Settings
        private void LoadSettings()
        {
            // Data File Directory
            PlaybackDirectory = Properties.Settings.Default.PlaybackDirectory;
            // Data File Name
            PlaybackFile = Properties.Settings.Default.PlaybackFile;
            // Scalar First
            PlaybackQuatScalarFirst = Properties.Settings.Default.PlaybackQuatScalarFirst;
            // Lines to Skip at Header
            PlaybackLinesHeader = Properties.Settings.Default.PlaybackLinesHeader;
            // Lines to Skip at Tail
            PlaybackLinesTail = Properties.Settings.Default.PlaybackLinesTail;
            // Data Quaternion Columns
            PlaybackFieldQuaternion = Properties.Settings.Default.PlaybackFieldQuaternion;
            // Data Time Columns
            PlaybackFieldTime = Properties.Settings.Default.PlaybackFieldTime;
            // Delimiting type    
            Colors = (ColorSetting)Properties.Settings.Default.PlaybackDelimType;
            // Delimiter   
            PlaybackDelimChar = Properties.Settings.Default.PlaybackDelimChar;
            // Playback Speed  
            Display = (DisplayMode)Properties.Settings.Default.PlaybackSpeedType;
            // Playback Delay          
            PlaybackDelayTime = Properties.Settings.Default.PlaybackDelayTime;

            // Attitude Reference
            ShowAxes = Properties.Settings.Default.OptionVectorReference == 'a';
            // Vector Plot
            PlotVector = Properties.Settings.Default.OptionVectorPlot;
            // Vector Plot Color
            VectorColor = Properties.Settings.Default.OptionVectorColor;        
            // Euler Decimal
            AngleDecimals = Properties.Settings.Default.OptionDecimalEuler;
            // Quaternion Decimal
            DecimalQuat = Properties.Settings.Default.OptionDecimalQuat;
            // DCM Decimal
            DecimalDcm = Properties.Settings.Default.OptionDecimalDCM;
            // Vector Decimal
            DecimalVector = Properties.Settings.Default.OptionDecimalVector;
            // Order Change Indicator
            OrderChange = Properties.Settings.Default.OptionOrderChange == 'o';


            // Animation Style
            AnimStyleB = Properties.Settings.Default.OptionAnimStyle == 'b';        
            // Animation Rate 1
            AnimSpeed1 = Properties.Settings.Default.OptionAnimSpeed1;
            // Animation Rate 2
            AnimSpeed2 = Properties.Settings.Default.OptionAnimSpeed2;
            // Animation Rate 3
            AnimSpeed3 = Properties.Settings.Default.OptionAnimSpeed3;         
            // DCM Error
            DcmTolerance = Math.Pow(10, Properties.Settings.Default.OptionDCMError);        
            // The setting holds a base-10 exponent, so a stored value of -3 gives a tolerance of
            // 10^-3 = 0.001. The calculator is given this value straight away so its checks match
            // the displayed option.
            Calculator.SetTolerance(DcmTolerance);
            // 3D Shape
            string csInput = Properties.Settings.Default.Option3DShape;
            // There is no default case, so an unrecognised or misspelled name leaves Shape at
            // whatever value it already held.
            switch (csInput)
            {
                // These names must match the strings SaveSettings writes, or a saved shape will
                // not be restored.
                case "None":
                    Shape = ViewSettings.None;
                    break;
                case "Triangle":
                    Shape = ViewSettings.Triangle;
                    break;
                case "Cube":
                    Shape = ViewSettings.Cube;
                    break;
                case "Sphere":
                    Shape = ViewSettings.Sphere;
                    break;
            }
            // 3D LOD
            Lod3D = Properties.Settings.Default.Option3DLOD;      
            // 3D Axis
            Axis3D = Properties.Settings.Default.Option3DAxis;         
            




            // Communication
            LocalPort = Properties.Settings.Default.ServerPort;
            // Server and logging options are read as stored, with no range checks on the port or
            // timeout.
            IsLogOn = Properties.Settings.Default.ServerLogOn;
            LogFolder = Properties.Settings.Default.ServerLogPath;
            ServerTimeout = Properties.Settings.Default.ServerTimeout;

            // Only a non-empty folder is resolved to a full path.
            if (LogFolder != string.Empty)
            {
                try
                {
                    // A relative path is resolved against the current working directory, so the
                    // absolute result depends on where the process was started.
                    LogFolder = System.IO.Path.GetFullPath(LogFolder);
                }
                catch
                {
                    // GetFullPath throws on malformed paths. Because this is the last step,
                    // returning here only leaves LogFolder holding the raw stored text.
                    return;
                }

            }
        }

        // Save Options to Settings
        private void SaveSettings()
        {
            // Each value goes back to the key LoadSettings read it from, so the enums stored under
            // PlaybackDelimType and PlaybackSpeedType are saved as ints and cast back on load.
            Properties.Settings.Default.PlaybackDirectory = PlaybackDirectory;
            Properties.Settings.Default.PlaybackFile = PlaybackFile;
            Properties.Settings.Default.PlaybackQuatScalarFirst = PlaybackQuatScalarFirst;
            Properties.Settings.Default.PlaybackLinesHeader = PlaybackLinesHeader;
            Properties.Settings.Default.PlaybackLinesTail = PlaybackLinesTail;
            Properties.Settings.Default.PlaybackFieldQuaternion = PlaybackFieldQuaternion;
            Properties.Settings.Default.PlaybackFieldTime = PlaybackFieldTime;
            Properties.Settings.Default.PlaybackDelimType = (int)Colors;
            Properties.Settings.Default.PlaybackDelimChar = PlaybackDelimChar;
            Properties.Settings.Default.PlaybackSpeedType = (int)Display;
            Properties.Settings.Default.PlaybackDelayTime = PlaybackDelayTime;

            // Attitude Reference
            Properties.Settings.Default.OptionVectorReference = ShowAxes ? 'a' : 'b';
            // Vector Plot
            Properties.Settings.Default.OptionVectorPlot = PlotVector;
            // Vector Plot Color
            Properties.Settings.Default.OptionVectorColor = VectorColor;
            // Euler Decimal
            Properties.Settings.Default.OptionDecimalEuler = AngleDecimals;
            // Quaternion Decimal
            Properties.Settings.Default.OptionDecimalQuat = DecimalQuat;
            // DCM Decimal
            Properties.Settings.Default.OptionDecimalDCM = DecimalDcm;
            // Vector Decimal
            Properties.Settings.Default.OptionDecimalVector = DecimalVector;
            // Order Change Indicator
            Properties.Settings.Default.OptionOrderChange = OrderChange ? 'o' : 'a';      



            // Animation Style
            Properties.Settings.Default.OptionAnimStyle = AnimStyleB ? 'b' : 'c';
            // Animation Rate 1
            Properties.Settings.Default.OptionAnimSpeed1 = AnimSpeed1;
            // Animation Rate 2
            Properties.Settings.Default.OptionAnimSpeed2 = AnimSpeed2;
            // Animation Rate 3
            Properties.Settings.Default.OptionAnimSpeed3 = AnimSpeed3;
            // DCM Error
            Properties.Settings.Default.OptionDCMError = (int)Math.Log10(DcmTolerance);
            // 3D Shape
            switch (Shape)
            {
                // The names written here are the ones LoadSettings matches. A Shape outside these
                // four cases leaves the previously stored string in place.
                case ViewSettings.None:
                    Properties.Settings.Default.Option3DShape = "None";
                    break;
                case ViewSettings.Triangle:
                    Properties.Settings.Default.Option3DShape = "Triangle";
                    break;
                case ViewSettings.Cube:
                    Properties.Settings.Default.Option3DShape = "Cube";
                    break;
                case ViewSettings.Sphere:
                    Properties.Settings.Default.Option3DShape = "Sphere";
                    break;
            }
            // 3D LOD
            Properties.Settings.Default.Option3DLOD = Lod3D;
            // 3D Axis
            Properties.Settings.Default.Option3DAxis = Axis3D;

            // LogFolder is saved in the form LoadSettings left it, which is the full path when
            // resolution succeeded.
            Properties.Settings.Default.ServerPort = LocalPort;
            Properties.Settings.Default.ServerLogOn = IsLogOn;
            Properties.Settings.Default.ServerLogPath = LogFolder;
            Properties.Settings.Default.ServerTimeout = ServerTimeout;

            // Write Settings
            Properties.Settings.Default.Save();

        }

        /// <summary>
        /// Restores fixed defaults for the display, animation, tolerance and 3D options only, and
        /// then persists them at once.
        /// </summary>
        public void ResetDefaults()
        {
            // False is saved as 'b', and on load only 'a' gives true.
            ShowAxes = false;
            PlotVector = false;     
            VectorColor = Color.LavenderBlush;   
            AngleDecimals = 1;
            DecimalQuat = 4;
            DecimalDcm = 5;
            DecimalVector = 3;
            // False is saved as 'c', and on load only 'b' gives true.
            AnimStyleB = false;
            AnimSpeed1 = 5;
            AnimSpeed2 = 0;
            AnimSpeed3 = 2;
            // On save this becomes the exponent (int)Math.Log10(0.001) = -3, which reloads as
            // 10^-3. A tolerance that is not a power of ten is truncated: 0.005 gives -2.30, saved
            // as -2 and reloaded as 0.01.
            DcmTolerance = 0.001;
            // Keeps the calculator in step with the reset tolerance, as LoadSettings does after
            // reading it.
            Calculator.SetTolerance(DcmTolerance);
            Shape = ViewSettings.None;
            Lod3D = 1.5;
            Axis3D = 1;     
            // True is saved as 'o', which is the only value LoadSettings reads back as true.
            OrderChange = true;

            // Writes every setting, including the untouched playback and server values, so the
            // reset survives a restart.
            SaveSettings();
        }
        #endregion
    }
}
