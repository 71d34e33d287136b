/*
 * Handles the main form's UI events: load-time setup of drop lists, defaults and panel origins,
 * shutdown cleanup with a settings save, dialogs for options, about, playback and live input, and
 * the slider and seek handlers that feed values into the angle array or the Calculator. Euler
 * sliders write currentAngles and copy each value into a text box. Quaternion sliders set one
 * Calculator component, call SolveComponent with that component's index, redraw, then refresh the
 * angles from the model. Playback seeking runs through PauseForSeek, which pauses and clamps
 * frameCount into the slider, and OnFrameIndexChanged, which loads that sample and copies its
 * quaternion into the Calculator. State shared across handlers includes currentAngles, the
 * IsAnimating/IsLiveOn/IsPlaybackOn flags, pendingMessage as the help file path, and
 * chartRenderer, which is kept at this form's location.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm : Form
    {
        /// <summary>
        /// Runs the form's one-time setup: it fills the combos, places the text panels, sets
        /// defaults and builds the help file path. The rotationOrders array read at the top is
        /// reused later for the input and output rotation order combos.
        /// </summary>
        private void LoadForm(object sender, EventArgs e)
        {
            #region Form load initialization

            SetBusyState(false);
            SetRunningState(false);

            #region Load rotation orders into various drop lists

            ScaleUnitCombo.Items.Clear();

            string[] rotationOrders = Enum.GetNames(typeof(ns_quaternion.RotationOrder));
            for (int i = 0; i < rotationOrders.Length; i++)
            {
                string s = rotationOrders[i];
                // The list is filled in enum value order with nothing skipped, so a combo index
                // equals the enum's integer value.
                ScaleUnitCombo.Items.Add(s);
            }
            // Setting SelectedIndex to a value outside the list's range throws
            // ArgumentOutOfRangeException, so rotationOrder must be a value the list covers.
            ScaleUnitCombo.SelectedIndex = (int)rotationOrder;

            #endregion  Load rotation orders into various drop lists

            #region Position of panels with text information

            // Point is a struct, so each assignment copies it and Offset moves only the copy. If
            // StatusLabelHost sits at (200, 10), positionOrigin stays at (200, 10) and scaleOrigin
            // becomes (160, 10); offsetOrigin is derived from rotationOrigin the same way.
            positionOrigin = StatusLabelHost.Location;
            scaleOrigin = positionOrigin;
            scaleOrigin.Offset(-40, 0);
            rotationOrigin = SensorLabelBattery.Location;
            offsetOrigin = rotationOrigin;
            offsetOrigin.Offset(-40, 0);

            #endregion Position of panels with text information

            #region Hide controls that are not used yet

            LinkDocumentation.Hide();
            ContentPanel.Hide();
            ProgressTrack.Hide();

            #endregion Hide controls that are not used yet

            #region Default values

            // The default vector is (1, 0, 0), shown in the three inputs using EulerFormat.
            eulerBuffer[0] = 1; eulerBuffer[1] = 0; eulerBuffer[2] = 0;

            VectorInputX.Text = eulerBuffer[0].ToString(EulerFormat);
            VectorInputY.Text = eulerBuffer[1].ToString(EulerFormat);
            VectorInputZ.Text = eulerBuffer[2].ToString(EulerFormat);

            #endregion Default values

            #region Slider default values

            // The starting angles are -30, 30 and -30; UpdateAxisLabels then shows them.
            currentAngles[0] = -30.0;
            currentAngles[1] = 30.0;
            currentAngles[2] = -30.0;

            UpdateAxisLabels();

            #endregion Slider default values

            #region Load rotation orders into input and output drop lists

            ConnectionProtocolCombo.Items.Clear();
            SensorRateCombo.Items.Clear();

            foreach (string s in rotationOrders)
            {
                ConnectionProtocolCombo.Items.Add(s);
                SensorRateCombo.Items.Add(s);
            }
            // The input and output combos hold the same names but are selected independently,
            // again on the assumption that index equals enum value.
            ConnectionProtocolCombo.SelectedIndex = (int)InputRotationOrder;
            SensorRateCombo.SelectedIndex = (int)OutputRotationOrder;

            #endregion Load rotation orders into input and output drop lists

            #region Load various convert lists into various drop lists

            PresetCombo.Items.Clear();
            ConnectionPortCombo.Items.Clear();

            // The items are the enum values themselves rather than their names, so assigning
            // SourceType and OutputType to SelectedItem finds the matching entry by equality.
            foreach (ns_quaternion.ConvertList convertList in Enum.GetValues(typeof(ns_quaternion.ConvertList)))
            {
                // The comparison is by integer value, so any member that shares MakeSelection's
                // value is left out as well.
                if ((int)convertList == (int)ns_quaternion.ConvertList.MakeSelection) continue;
                PresetCombo.Items.Add(convertList);
                ConnectionPortCombo.Items.Add(convertList);
            }
            PresetCombo.SelectedItem = SourceType;
            ConnectionPortCombo.SelectedItem = OutputType;

            #endregion Load various convert lists into various drop lists

            #region Miscellaneous initialization

            SetConnectionState(false);
            // This is double division: a Lod3D of 1.5 gives a Radius of 0.6.
            Radius = 0.9 / Lod3D;
            CubeSize = 1.1700000000000002;
            ProbeIndex = 0;
            // Probe records start empty with ProbeIndex 0, which is the bound PauseForSeek clamps
            // frameCount against.
            probeRecords = new List<ProbeRecord>();
            RefreshTimer.Stop();

            if (!isListening)
            {
                MessageBox.Show(
                    Strings.Get(11243),
                    Strings.Get(11385)
                    );
                LinkRelease.Enabled = false;
            }

            // The path is built by plain concatenation, so the stored suffix must supply any
            // directory separator. OpenHelpFile checks and opens this same path.
            pendingMessage = Application.StartupPath + Strings.Get(11430);
            helpLookup.HelpNamespace = pendingMessage;

            #endregion Miscellaneous initialization

            #endregion Form load initialization
        }

        /// <summary>
        /// Shutdown runs in this order: stop the playback worker, save the settings, close
        /// chartRenderer, and allow the close.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            #region Perform final clean up before exiting the application form

            // The worker is only cancelled while playback is on and it is running. CancelAsync
            // only requests a stop; it does not wait for the worker to finish.
            if (IsPlaybackOn)
                if (PlaybackWorker.IsBusy)
                {
                    PlaybackWorker.CancelAsync();
                    PlaybackWorker.Dispose();
                }

            try
            {
                SaveSettings(); // Settings are saved when the user exits the application.
            }
            catch (Exception ex)
            {
                // Formatting the Exception itself uses its ToString, so the message includes the
                // exception type, its text and the stack trace.
                StatusMessage = string.Format(
                    Strings.Get(11457),
                    ex);

                MessageBox.Show(
                    StatusMessage,
                    Strings.Get(11584),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // IsClosing is set before Close, so it is already true when the renderer's own close
            // runs.
            chartRenderer.IsClosing = true;
            chartRenderer.Close();

            // Clearing Cancel lets the form close even after a settings save has failed.
            e.Cancel = false;

            #endregion Perform final clean up before exiting the application form
        }

        /// <summary>
        /// FocusMainInput, ReturnFocusToInput, FocusOnEnter and OnStopAnimationClicked each stop
        /// the animation and then focus linkContact. FocusTextInput only moves the focus.
        /// </summary>
        private void FocusMainInput(object sender, EventArgs e)
        {
            Stop();
            linkContact.Focus();
        }

        private void FocusTextInput(object sender, EventArgs e)
        {
            linkContact.Focus();
        }

        private void ReturnFocusToInput(object sender, EventArgs e)
        {
            Stop();
            linkContact.Focus();
        }

        private void ApplyMode(object sender, EventArgs e)
        {
            // The status indicator reflects whether the Calculator currently reports a singular
            // state.
            SetStatusIndicator(Calculator.IsSingular);
        }

        private void FocusOnEnter(object sender, EventArgs e)
        {
            Stop();
            linkContact.Focus();
        }

        private void SetEnabledState(object sender, EventArgs e)
        {
            SetConnectionState(false);
        }

        /// <summary>
        /// Does nothing while an animation, live input or playback is active. Otherwise it writes
        /// the same stored string into the three angle inputs and refreshes the axis labels.
        /// </summary>
        private void ResetValueLabels(object sender, EventArgs e)
        {
            if (IsAnimating) return;
            if (IsLiveOn) return;
            if (IsPlaybackOn) return;

            FirstAngleInput.Text = Strings.Get(3714);
            PositionInputY.Text = Strings.Get(3714);
            PositionInputX.Text = Strings.Get(3714);
            UpdateAxisLabels();
        }

        /// <summary>
        /// OpenAbout, OpenAboutFromMenu and OpenAboutOnMouse serve different event signatures, and
        /// each forwards to ShowAboutDialog with null event args.
        /// </summary>
        private void OpenAbout(object sender, EventArgs e)
        {
            ShowAboutDialog(sender, null);
        }

        private void OpenAboutFromMenu(object sender, EventArgs e)
        {
            ShowAboutDialog(sender, null);
        }

        private void OpenAboutOnMouse(object sender, MouseEventArgs e)
        {
            ShowAboutDialog(sender, null);
        }

        private void SyncFormLocation(object sender, EventArgs e)
        {
            // Keeps chartRenderer at the same screen position as this form when the form moves.
            chartRenderer.Location = Location;
        }

        private void CloseForm(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        private void OpenHelpFile(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A missing help file produces a warning, and the method returns without trying to
            // launch anything.
            if (!File.Exists(pendingMessage))
            {
                StatusMessage = string.Format(
                    Strings.Get(11649),
                    pendingMessage);

                MessageBox.Show(
                    StatusMessage,
                    Strings.Get(11712),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // Any exception from starting the process is reported as a warning that includes
                // the path and the exception.
                Process.Start(Strings.Get(11751), pendingMessage);
            }
            catch (Exception ex)
            {
                StatusMessage = string.Format(
                    Strings.Get(11764),
                    pendingMessage, ex);

                MessageBox.Show(
                    StatusMessage,
                    Strings.Get(11855),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Applies the options only when the dialog returns OK. It copies each dialog control into
        /// the form's settings and then refreshes every display.
        /// </summary>
        public void OpenOptionsDialog(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SettingsForm dialog = new SettingsForm(this);
            DialogResult dr = dialog.ShowDialog(this);
            if (dr != DialogResult.OK) return;

            OrderChange = dialog.radioOptionA.Checked;
            ShowAxes = dialog.radioModeOn.Checked;
            if (ShowAxes)
            {
                OffsetGroup.Text = Strings.Get(11900);
                FilterGroup.Text = Strings.Get(11963);
            }
            else
            {
                OffsetGroup.Text = Strings.Get(4443);
                FilterGroup.Text = Strings.Get(12016);
            }

            // The angle and vector precision use the combo index directly, so index 0 means 0
            // decimals. DCM and quaternion precision add 1, so their index 0 means 1 decimal.
            AngleDecimals = dialog.comboRow1.SelectedIndex;
            DecimalDcm = dialog.comboRow3.SelectedIndex + 1;
            DecimalQuat = dialog.comboRow2.SelectedIndex + 1;
            DecimalVector = dialog.comboRow4.SelectedIndex;
            AnimSpeed1 = dialog.comboLevelA.SelectedIndex;
            AnimSpeed2 = dialog.comboLevelB.SelectedIndex;
            AnimSpeed3 = dialog.comboLevelC.SelectedIndex;
            AnimStyleB = dialog.radioChoiceB.Checked;
            // The tolerance is 10 to the power of -(index + 1): index 0 gives 0.1 and index 2
            // gives 0.001. The Calculator receives the same value.
            DcmTolerance = Math.Pow(10.0, -dialog.comboLimit.SelectedIndex - 1);
            Calculator.SetTolerance(DcmTolerance);
            PlotVector = dialog.checkBoxOption.Checked;
            VectorColor = dialog.selectedColor;
            // Color bytes from 0 to 255 are scaled to floats from 0 to 1. For example, R = 255
            // gives 1.0 and R = 128 gives about 0.502.
            VectorRed = VectorColor.R / 255f;
            VectorGreen = VectorColor.G / 255f;
            VectorBlue = VectorColor.B / 255f;
            // The combo index is cast straight to ViewSettings, so the combo's order must match
            // the enum's values.
            Shape = (ViewSettings)dialog.comboMode.SelectedIndex;
            Axis3D = dialog.comboAxis.SelectedIndex + 1;

            // TryParse uses the current culture and sets Lod3D to 0 on failure. The fallback of
            // 1.5 prevents Radius from becoming infinity. For example, "2" gives a Radius of 0.45,
            // and unparsable text gives 0.6.
            ConversionSucceeded = double.TryParse(dialog.maskedAmount.Text, out Lod3D);
            if (!ConversionSucceeded) Lod3D = 1.5;
            Radius = 0.9 / Lod3D;
            CubeSize = 1.1700000000000002;

            UpdatePrecisionStrings();
            UpdateAxisLabels();
            UpdateDisplay();
            UpdateMatrixDisplay();
            UpdateVectorDisplay();
        }

        /// <summary>
        /// ShowDialog does not dispose the form when it closes, so the dialog is disposed here
        /// after it returns.
        /// </summary>
        private void ShowAboutDialog(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AboutForm dialog = new AboutForm(this);
            dialog.ShowDialog(this);
            dialog.Dispose();
        }

        private void OnStopAnimationClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Stop();
            linkContact.Focus();
        }

        /// <summary>
        /// Stops any animation before showing the dialog. After OK with playback on, it loads the
        /// data file; a failed load shows StatusMessage with an appended note.
        /// </summary>
        private void OpenPlaybackSettings(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (IsAnimating) Stop();

            SettingsDialog dialog = new SettingsDialog(this);
            DialogResult dr = dialog.ShowDialog(this);
            if (dr != DialogResult.OK) return;

            if (IsPlaybackOn)
            {
                ConversionSucceeded = LoadDataFile();
                if (!ConversionSucceeded)
                {
                    RangeMessage = StatusMessage.ToString() + Strings.Get(12069);
                    MessageBox.Show(
                        RangeMessage,
                        Strings.Get(12138),
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // A failed load turns playback off, so SetBusyState below receives false.
                    IsPlaybackOn = false;
                }
                // The reader is closed and cleared whether or not the load succeeded, so no file
                // stays open after this handler.
                if (fileReader != null)
                {
                    fileReader.Close();
                    fileReader = null;
                }
            }

            // The progress label text depends on Display, and the busy state then follows the
            // final IsPlaybackOn value.
            if (Display == DisplayMode.Playback)
                ProgressTextLabel.Text = Strings.Get(10221);
            else
                ProgressTextLabel.Text = Strings.Get(12169);

            SetBusyState(IsPlaybackOn);
        }

        /// <summary>
        /// After OK, live input is started if IsLiveOn is set and stopped otherwise. The running
        /// state then follows the final IsLiveOn value.
        /// </summary>
        private void OpenLiveSettings(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (IsAnimating) Stop();

            SettingsDialog2 dialog = new SettingsDialog2(this);
            DialogResult dr = dialog.ShowDialog(this);
            if (dr != DialogResult.OK) return;

            if (IsLiveOn)
            {
                ConversionSucceeded = StartListening();
                if (!ConversionSucceeded)
                {
                    MessageBox.Show(StatusMessage, Strings.Get(12180));
                    // A failed start clears IsLiveOn, so SetRunningState below receives false.
                    IsLiveOn = false;
                }
            }
            else
            {
                StopListening();
            }

            SetRunningState(IsLiveOn);
        }

        private void SwitchToSecondaryWindow(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The chart window takes over this form's position and its display is refreshed before
            // this form hides.
            chartRenderer.Location = Location;
            chartRenderer.Show();
            UpdateAxisLabels();
            UpdateDisplay();
            Hide();
        }

        private void OnXSliderChanged(object sender, EventArgs e)
        {
            // The flag is set before the text box is written, so any TextChanged handler triggered
            // by that write already sees it as true.
            angleSetBySlider = true;
            currentAngles[0] = FirstAngleBar.Value;
            FirstAngleInput.Text = currentAngles[0].ToString(AngleFormat);
        }

        private void OnYSliderChanged(object sender, EventArgs e)
        {
            angleSetBySlider = true;
            currentAngles[1] = PositionTrackY.Value;
            PositionInputY.Text = currentAngles[1].ToString(AngleFormat);
        }

        private void OnZSliderChanged(object sender, EventArgs e)
        {
            angleSetBySlider = true;
            currentAngles[2] = PositionTrackZ.Value;
            PositionInputX.Text = currentAngles[2].ToString(AngleFormat);
        }

        private void OnQuatWSliderChanged(object sender, EventArgs e)
        {
            quatSetBySlider = true;
            // The component is the integer slider value times SmallStep; if SmallStep were 0.01, a
            // slider value of 50 would give W = 0.5. SolveComponent is passed 0 for W, 1 for X, 2
            // for Y and 3 for Z, as in the sibling handlers.
            Calculator.W = RotationTrackW.Value * SmallStep;
            Calculator.SolveComponent(0);
            UpdateDisplay();
            UpdateDisplay();
            RefreshAnglesFromModel();
        }

        private void OnQuatXSliderChanged(object sender, EventArgs e)
        {
            quatSetBySlider = true;
            Calculator.X = RotationTrackX.Value * SmallStep;
            Calculator.SolveComponent(1);
            UpdateDisplay();
            UpdateDisplay();
            RefreshAnglesFromModel();
        }

        private void OnQuatYSliderChanged(object sender, EventArgs e)
        {
            quatSetBySlider = true;
            Calculator.Y = RotationTrackY.Value * SmallStep;
            Calculator.SolveComponent(2);
            UpdateDisplay();
            UpdateDisplay();
            RefreshAnglesFromModel();
        }

        private void OnQuatZSliderChanged(object sender, EventArgs e)
        {
            quatSetBySlider = true;
            Calculator.Z = RotationTrackZ.Value * SmallStep;
            Calculator.SolveComponent(3);
            UpdateDisplay();
            UpdateDisplay();
            RefreshAnglesFromModel();
        }

        private void OnProgressTrackKeyDown(object sender, KeyEventArgs e)
        {
            // A key press on the progress track pauses playback the same way a mouse press does.
            PauseForSeek(sender, null);
        }

        private void PauseForSeek(object sender, MouseEventArgs e)
        {
            // Once playback is paused, repeated calls return at once until something clears
            // isPaused.
            if (isPaused) return;

            playbackState = StreamKind.Paused;
            FinishProcessing();
            isPaused = true;
            ProgressTextLabel.Text = Strings.Get(12243);

            // This clamps frameCount to the range 0 to ProbeIndex - 1. The lower bound is applied
            // last, so with no records (ProbeIndex 0) frameCount ends at 0, the slider's minimum.
            if (frameCount > ProbeIndex - 1) frameCount = ProbeIndex - 1;
            if (frameCount < 0) frameCount = 0;
            // For example, with ProbeIndex 10 and frameCount 12, the slider is set to 9.
            ProgressTrack.Value = frameCount;
        }

        private void OnFrameIndexChanged(object sender, EventArgs e)
        {
            frameCount = ProgressTrack.Value;
            // A failed seek shows the frame index together with StatusMessage and returns, leaving
            // the Calculator and the labels unchanged.
            ConversionSucceeded = SeekToSample();
            if (!ConversionSucceeded)
            {
                RangeMessage = string.Format(
                    Strings.Get(12252),
                    frameCount, StatusMessage);

                MessageBox.Show(
                    RangeMessage,
                    Strings.Get(12361),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // On success, the sample's quaternion becomes the model. The display and angles are
            // refreshed from it, and the sample's time and the frame number are shown.
            Calculator.CopyFrom(currentProbe.Quaternion);
            UpdateDisplay();
            RefreshAnglesFromModel();
            ContentLabelFooter.Text = currentProbe.Time.ToString(Strings.Get(865));
            ProgressLabel.Text = frameCount.ToString();
        }

        private void OnFirstAngleTextChanged(object sender, EventArgs e)
        {
            // Index 0 is the same slot of currentAngles that OnXSliderChanged writes.
            UpdateAngleFromInput(0);
        }
    }
}
