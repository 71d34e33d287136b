using System;
using System.Windows.Forms;
using System.IO;

namespace App
{
    public sealed partial class SettingsDialog : Form
    {
        /// <summary>
        /// The owner form. Values are read from it on load and written back to it by saveSettings
        /// and the track bar.
        /// </summary>
        MainForm oldSettings;
        Int32 oldPlaybackRate;
        String errorMessage;
        bool returnFlag;
        /// <summary>
        /// Back colours marking an input box as in use or ignored.
        /// </summary>
        System.Drawing.Color okColor = System.Drawing.Color.Gainsboro;
        System.Drawing.Color ignoreColor = System.Drawing.Color.Silver;

        public SettingsDialog(MainForm myParent)
        {
            InitializeComponent();
            
            this.Owner = myParent;
            oldSettings = myParent;
            playbackRateTrackBar.Minimum = 1;
            // Overrides the designer maximum of 60. The cast truncates, so a frame rate of 59.94
            // allows at most 59. The minimum of 1 keeps 1000 / track bar value from dividing by
            // zero.
            playbackRateTrackBar.Maximum = (int)oldSettings.frameRate;
        }

        private void formLoad(object sender, EventArgs e)
        {
            loadSettings();

            // In live mode the file, delimiter and column controls are disabled. The rate, order
            // and mirror groups stay enabled.
            if (oldSettings.playbackState == StreamKind.Live)
            {
                delimiterGrpBx.Enabled = false;
                fieldsGrpBx.Enabled = false;
                playbackFileName.Enabled = false;
                browseLink.Enabled = false;
            }
            else
            {
                delimiterGrpBx.Enabled = true;
                fieldsGrpBx.Enabled = true;
                playbackFileName.Enabled = true;
                browseLink.Enabled = true;
            }
        }

        private void PlaybackSettingsClick(object sender, EventArgs e)
        {
            // Clicking the form or a group box moves focus to OK, so a rate or period box being
            // edited loses focus and its Leave check runs.
            playbackSettingsOKButton.Focus();
        }

        private void browseForFileLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The result is ignored. When the box names an existing file, this moves
            // PlaybackDirectory to its folder so the dialog opens there. Otherwise a message is
            // shown and browsing still goes ahead.
            checkForFileConfiguration();

            OpenFileDialog fd = new OpenFileDialog();

            fd.Filter = Strings.Get(20044);

            // Falls back to the desktop when no directory is stored or the stored one no longer
            // exists.
            if (oldSettings.PlaybackDirectory == string.Empty)
            {
                fd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }
            else
            {
                if (Directory.Exists(oldSettings.PlaybackDirectory))
                {
                    fd.InitialDirectory = oldSettings.PlaybackDirectory;
                }
                else
                {
                    fd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                }
            }
            
            // Puts the current directory back after the dialog closes, so relative names later
            // resolved in checkForFileConfiguration do not depend on the folder the user browsed
            // to.
            fd.RestoreDirectory = true;

            DialogResult Result = fd.ShowDialog();
            if (Result != DialogResult.OK)
            {
                return;
            }
            else
            {
                oldSettings.PlaybackFile = fd.FileName;
                oldSettings.PlaybackDirectory = Path.GetDirectoryName(oldSettings.PlaybackFile);
                RalviRia.Properties.Settings.Default.PlaybackDirectory = oldSettings.PlaybackDirectory;
                playbackFileName.Text = oldSettings.PlaybackFile;
            }
        }

        private void playbackOpenFileInAppLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            returnFlag = checkForFileConfiguration();

            if (returnFlag == false)
                return;

            try
            {
                // Check for file existence
                if (File.Exists(oldSettings.PlaybackFile) == false)
                {
                    errorMessage = "\n" + "File: " + oldSettings.PlaybackFile +
                        " does not exits" + "\n";
                    MessageBox.Show(errorMessage, "File Does Not Exist");
                    return;
                }

                // Quoted so a path with spaces reaches Notepad as one argument.
                System.Diagnostics.Process.Start("NOTEPAD.EXE", "\"" + oldSettings.PlaybackFile + "\"");
            }
            catch (Exception ex)
            {
                errorMessage = "\n" + "File: " + oldSettings.PlaybackFile +
                    "\n" + "One possible reason is that no application is registered to open the file." +
                    "\n" + ex;
                MessageBox.Show(errorMessage, "File Does Not Exist");

            }
        }

        /// <summary>
        /// Wired to CheckedChanged, so it runs for the button being cleared as well as the one
        /// being set. When cleared, each such handler disables only its own input.
        /// </summary>
        private void playbackDynamicCheckedChanged(object sender, EventArgs e)
        {
            if (playbackDynamicRB.Checked)
            {
                playbackRateTrackBar.Enabled = true;
                playbackPeriodTxtBx.Enabled = false;
                playbackRateTxtBx.Enabled = false;
            }
            else
            {
                playbackRateTrackBar.Enabled = false;
            }
       
        }

        private void playbackLockedCheckedChanged(object sender, EventArgs e)
        {
            if (playbackLockedRB.Checked)
            {
                playbackRateTrackBar.Enabled = false;
                playbackPeriodTxtBx.Enabled = false;
                playbackRateTxtBx.Enabled = true;
            }
            else
            {
                playbackRateTxtBx.Enabled = false;
            }

        }

        private void playbackPeriodCheckedChanged(object sender, EventArgs e)
        {
            if (playbackPeriodDynRB.Checked)
            {
                playbackRateTrackBar.Enabled = false;
                playbackPeriodTxtBx.Enabled = true;
                playbackRateTxtBx.Enabled = false;
            }
            else
            {
                playbackPeriodTxtBx.Enabled = false;
            }
        }

        /// <summary>
        /// Time field mode disables all three rate inputs. The time column box is enabled only in
        /// this mode.
        /// </summary>
        private void playbackTimeFieldCheckedChanged(object sender, EventArgs e)
        {
            if (playbackTimeFieldRB.Checked)
            {
                playbackRateTrackBar.Enabled = false;
                playbackPeriodTxtBx.Enabled = false;
                playbackRateTxtBx.Enabled = false;
                timeFieldTxtBx.Enabled = true;
                timeFieldLabel.Enabled = true;
                timeFieldTxtBx.BackColor = okColor;
            }
            else
            {
                timeFieldTxtBx.Enabled = false;
                timeFieldLabel.Enabled = false;
                timeFieldTxtBx.BackColor = ignoreColor;
            }
        }

        private void otherDelimiterCheckedChanged(object sender, EventArgs e)
        {
            if (analysisInputOtherBtn.Checked)
            {
                analysisInputDelimiterTxtBx.Enabled = true;
                analysisInputDelimiterTxtBx.BackColor = okColor;
            }
            else
            {
                analysisInputDelimiterTxtBx.Enabled = false;
                analysisInputDelimiterTxtBx.BackColor = ignoreColor;
            }
        }

        private void quatFieldTextChanged(object sender, EventArgs e)
        {
            int previousValue = oldSettings.PlaybackFieldQuaternion;
            int newValue = getMaskDataBasedOnTextBox(quatFieldTxtBx, previousValue, Strings.Get(20389));

            // Column numbers below 1, including an emptied box, are refused and the stored column
            // is put back.
            if (newValue < 1)
            {
                errorMessage = string.Format(Strings.Get(20418));
                MessageBox.Show(errorMessage, Strings.Get(19236));
                quatFieldTxtBx.Text = previousValue.ToString();
            }
        }

        private void timeFieldTextChanged(object sender, EventArgs e)
        {
            int previousValue = oldSettings.PlaybackFieldTime;
            int newValue = getMaskDataBasedOnTextBox(timeFieldTxtBx, previousValue, Strings.Get(20535));

            if (newValue < 1)
            {
                errorMessage = string.Format(Strings.Get(20556));
                MessageBox.Show(errorMessage, Strings.Get(19236));
                timeFieldTxtBx.Text = previousValue.ToString();
            }
        }

        private void headerLinesTextChanged(object sender, EventArgs e)
        {
            int previousValue = oldSettings.PlaybackLinesHeader;
            int newValue = getMaskDataBasedOnTextBox(headerLinesTxtBx, previousValue, Strings.Get(20665));

            // Line counts may be 0; only negatives are refused.
            if (newValue < 0)
            {
                errorMessage = string.Format(Strings.Get(20690));
                MessageBox.Show(errorMessage, Strings.Get(19236));
                headerLinesTxtBx.Text = previousValue.ToString();
            }
        }

        private void tailLinesTextChanged(object sender, EventArgs e)
        {
            int previousValue = oldSettings.PlaybackLinesTail;
            int newValue = getMaskDataBasedOnTextBox(tailLinesTxtBx, previousValue, Strings.Get(20803));

            if (newValue < 0)
            {
                errorMessage = string.Format(Strings.Get(20824));
                MessageBox.Show(errorMessage, Strings.Get(19236));
                tailLinesTxtBx.Text = previousValue.ToString();
            }
        }

        private void playbackRateTextChanged(object sender, EventArgs e)
        {
            if (playbackLockedRB.Checked == false)
                return;

            // Taken from the stored delay, not the track bar: 50 ms gives 20.
            int previousRate = 1000 / oldSettings.PlaybackDelayTime;
            int newRate = getMaskDataBasedOnTextBox(playbackRateTxtBx, previousRate, "Playback rate");

            // An empty box parses as 0. Returning lets the user clear the box while typing and
            // keeps 1000 / newRate off zero.
            if (newRate == 0)
                return;

            if (newRate < playbackRateTrackBar.Minimum)
            {
                newRate = playbackRateTrackBar.Minimum;
                errorMessage = string.Format(Strings.Get(20954), newRate);
                MessageBox.Show(errorMessage, Strings.Get(19236));
                // Putting the stored rate back fires this handler again with an in-range value,
                // which updates the track bar and period itself.
                playbackRateTxtBx.Text = previousRate.ToString();
                newRate = previousRate;
            }

            if (newRate > playbackRateTrackBar.Maximum)
            {
                newRate = playbackRateTrackBar.Maximum;
                errorMessage = string.Format(Strings.Get(21073), newRate);
                MessageBox.Show(errorMessage, Strings.Get(19236));
                playbackRateTxtBx.Text = previousRate.ToString();
                newRate = previousRate;
            }

            playbackRateTrackBar.Value = newRate;
            // Setting the period box fires playbackPeriodTextChanged, which returns at once
            // because the period button is not checked, so the two boxes do not update each other
            // in a loop.
            playbackPeriodTxtBx.Text = (1000 / newRate).ToString();
        }

        private void playbackPeriodTextChanged(object sender, EventArgs e)
        {
            if (playbackPeriodDynRB.Checked == false)
                return;

            int previousPeriod = oldSettings.PlaybackDelayTime;
            int newPeriod = getMaskDataBasedOnTextBox(playbackPeriodTxtBx, previousPeriod, "Playback Period");

            // Returns quietly while a period is being typed. With a maximum of 60, anything below
            // 16 is ignored here, including 0 from an empty box. So typing "1" on the way to "100"
            // raises no message, and 1000 / newPeriod never divides by zero.
            if (newPeriod < 1000 / playbackRateTrackBar.Maximum)
                return;

            int newRate = 1000 / newPeriod;

            // Periods above 1000 ms land here, e.g. 1000 / 1500 = 0.
            if (newRate < playbackRateTrackBar.Minimum)
            {
                newPeriod = 1000 / playbackRateTrackBar.Minimum;
                newRate = playbackRateTrackBar.Minimum;
                errorMessage = string.Format(Strings.Get(21221), newPeriod);
                MessageBox.Show(errorMessage, Strings.Get(19236));
                playbackPeriodTxtBx.Text = previousPeriod.ToString();
            }

            // Still reachable past the early return: with a maximum of 60, a period of 16 gives
            // rate 62.
            if (newRate > playbackRateTrackBar.Maximum)
            {
                newPeriod = 1000 / playbackRateTrackBar.Maximum;
                newRate = playbackRateTrackBar.Maximum;
                errorMessage = string.Format(Strings.Get(21353), newPeriod);
                MessageBox.Show(errorMessage, Strings.Get(19236));
                playbackPeriodTxtBx.Text = previousPeriod.ToString();
            }

            playbackRateTrackBar.Value = newRate;
            // Setting the rate box fires playbackRateTextChanged, which returns because locked is
            // not checked.
            playbackRateTxtBx.Text = newRate.ToString();
        }

        private void playbackRateLeave(object sender, EventArgs e)
        {
            if (playbackLockedRB.Checked == false)
                return;

            int previousRate = 1000 / oldSettings.PlaybackDelayTime;
            int newRate = getMaskDataBasedOnTextBox(playbackRateTxtBx, previousRate, "Playback rate");

            // On leaving, an empty box gives 0, which falls below the minimum of 1 and is caught
            // here rather than skipped.
            if (newRate < playbackRateTrackBar.Minimum)
            {
                newRate = playbackRateTrackBar.Minimum;
                errorMessage = string.Format(Strings.Get(20954), newRate);
                MessageBox.Show(errorMessage, Strings.Get(19236));
                playbackRateTxtBx.Text = newRate.ToString();
                newRate = previousRate;
            }

            if (newRate > playbackRateTrackBar.Maximum)
            {
                newRate = playbackRateTrackBar.Maximum;
                errorMessage = string.Format(Strings.Get(21073), newRate);
                MessageBox.Show(errorMessage, Strings.Get(19236));
                playbackRateTxtBx.Text = newRate.ToString();
                newRate = previousRate;
            }

            playbackRateTrackBar.Value = newRate;
            playbackPeriodTxtBx.Text = (1000 / newRate).ToString();
        }

        private void playbackPeriodLeave(object sender, EventArgs e)
        {
            if (playbackPeriodDynRB.Checked == false)
                return;

            int previousPeriod = oldSettings.PlaybackDelayTime;
            int newPeriod = getMaskDataBasedOnTextBox(playbackPeriodTxtBx, previousPeriod, "Playback Period");

            // Unlike the TextChanged handler, small periods are not skipped on leaving: 5 ms gives
            // rate 200 and is refused against the maximum.
            if (newPeriod == 0)
                return;

            int newRate = 1000 / newPeriod;

            if (newRate < playbackRateTrackBar.Minimum)
            {
                newPeriod = 1000 / playbackRateTrackBar.Minimum;
                newRate = playbackRateTrackBar.Minimum;
                errorMessage = string.Format(Strings.Get(21221), newPeriod);
                MessageBox.Show(errorMessage, Strings.Get(19236));
                playbackPeriodTxtBx.Text = previousPeriod.ToString();
            }

            if (newRate > playbackRateTrackBar.Maximum)
            {
                newPeriod = 1000 / playbackRateTrackBar.Maximum;
                newRate = playbackRateTrackBar.Maximum;
                errorMessage = string.Format(Strings.Get(21353), newPeriod);
                MessageBox.Show(errorMessage, Strings.Get(19236));
                playbackPeriodTxtBx.Text = previousPeriod.ToString();
            }

            playbackRateTrackBar.Value = newRate;
            playbackRateTxtBx.Text = newRate.ToString();
        }

        private void delimiterTextChanged(object sender, EventArgs e)
        {
            // The result is discarded; this only checks and trims the box. saveSettings reads the
            // delimiter from Text[0].
            getMaskDataBasedOnTextBox(analysisInputDelimiterTxtBx, oldSettings.PlaybackDelimChar, Strings.Get(21478));
        }

        private void playbackRateTrackBarScroll(object sender, EventArgs e)
        {
            oldPlaybackRate = playbackRateTrackBar.Value;
            // Written straight into the parent's PlaybackDelayTime, unlike the text boxes, which
            // reach it only through saveSettings. A scroll stands even if the dialog is left
            // without OK.
            oldSettings.PlaybackDelayTime = 1000 / oldPlaybackRate;
            playbackRateTxtBx.Text = oldPlaybackRate.ToString();
            playbackPeriodTxtBx.Text = string.Format("{0}", oldSettings.PlaybackDelayTime);
        }

        private void playbackSettingsOKButtonClick(object sender, EventArgs e)
        {
            // A failed save still closes the dialog with OK. The owner gets IsPlaybackOn turned off,
            // and whatever saveSettings wrote before failing stays written.
            returnFlag = saveSettings();
            if (returnFlag == false)
            {
                oldSettings.IsPlaybackOn = false;
            }

            DialogResult = DialogResult.OK;

            Close();
        }

        private void quatOrderGrpBxClick(object sender, EventArgs e)
        {
            playbackSettingsOKButton.Focus();
        }

        private void delimiterGrpBxClick(object sender, EventArgs e)
        {
            playbackSettingsOKButton.Focus();
        }

        private void playbackRateGrpBxClick(object sender, EventArgs e)
        {
            playbackSettingsOKButton.Focus();
        }

        private void fieldsGrpBxClick(object sender, EventArgs e)
        {
            playbackSettingsOKButton.Focus();
        }

        private void mirrorGrpBxClick(object sender, EventArgs e)
        {
            playbackSettingsOKButton.Focus();
        }

        private void loadSettings()
        {
            mirroredOnRB.Checked = oldSettings.IsPlaybackOn;
            mirroredOffRB.Checked = !oldSettings.IsPlaybackOn;
            playbackFileName.Text = oldSettings.PlaybackFile;
            scalarFirstRB.Checked = oldSettings.PlaybackQuatScalarFirst;
            scalarLastRB.Checked = !oldSettings.PlaybackQuatScalarFirst;

            // A value matching no case leaves the designer default, tab.
            switch (oldSettings.Colors)
            {
                case ColorSetting.Comma:
                    commaDelimiterBtn.Checked = true;
                    break;
                case ColorSetting.Space:
                    analysisInputSpaceBtn.Checked = true;
                    break;
                case ColorSetting.Tab:
                    analysisInputTabDelimerBtn.Checked = true;
                    break;
                case ColorSetting.Other:
                    analysisInputOtherBtn.Checked = true;
                    break;
            }

            analysisInputFieldDelimiter = oldSettings.PlaybackDelimChar;
            analysisInputDelimiterTxtBx.Text = analysisInputFieldDelimiter.ToString();

            // The mode buttons are set before the rate and period text below, so those TextChanged
            // handlers see the loaded mode. A value matching no case leaves the designer default,
            // dynamic.
            switch (oldSettings.Display)
            {
                case DisplayMode.Period:
                    playbackPeriodDynRB.Checked = true;
                    break;
                case DisplayMode.Locked:
                    playbackLockedRB.Checked = true;
                    break;
                case DisplayMode.Dynamic:
                    playbackDynamicRB.Checked = true;
                    break;
                case DisplayMode.TimeField:
                    playbackTimeFieldRB.Checked = true;
                    break;
            }

            // Integer division both ways: a 33 ms delay gives rate 30, and rate 30 gives back 33
            // ms. A delay above 1000 ms gives rate 0, which the clamp below raises to 1 and writes
            // back to the parent as 1000 ms, before any OK.
            oldPlaybackRate = 1000 / oldSettings.PlaybackDelayTime;
            if (oldPlaybackRate < playbackRateTrackBar.Minimum)
            {
                oldPlaybackRate = playbackRateTrackBar.Minimum;
                oldSettings.PlaybackDelayTime = 1000 / oldPlaybackRate;
            }

            if (oldPlaybackRate > playbackRateTrackBar.Maximum)
            {
                oldPlaybackRate = playbackRateTrackBar.Maximum;
                oldSettings.PlaybackDelayTime = 1000 / oldPlaybackRate;
            }

            // TrackBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so the
            // clamping above must come first.
            playbackRateTrackBar.Value = oldPlaybackRate;
            playbackRateTxtBx.Text = oldPlaybackRate.ToString();
            playbackPeriodTxtBx.Text = string.Format("{0}", oldSettings.PlaybackDelayTime);
            quatFieldTxtBx.Text = string.Format("{0}", oldSettings.PlaybackFieldQuaternion);
            timeFieldTxtBx.Text = string.Format("{0}", oldSettings.PlaybackFieldTime);
            headerLinesTxtBx.Text = string.Format("{0}", oldSettings.PlaybackLinesHeader);
            tailLinesTxtBx.Text = string.Format("{0}", oldSettings.PlaybackLinesTail);
        }

        private bool saveSettings()
        {
            if (scalarFirstRB.Checked)
            {
                oldSettings.PlaybackQuatScalarFirst = true;
            }
            else
            {
                oldSettings.PlaybackQuatScalarFirst = false;
            }

            if (playbackDynamicRB.Checked)
            {
                oldSettings.Display = DisplayMode.Dynamic;
            }
            else if (playbackPeriodDynRB.Checked)
            {
                oldSettings.Display = DisplayMode.Period;
            }
            else if (playbackLockedRB.Checked)
            {
                oldSettings.Display = DisplayMode.Locked;
            }
            else if (playbackTimeFieldRB.Checked)
            {
                oldSettings.Display = DisplayMode.TimeField;
            }

            oldSettings.PlaybackDelayTime = getMaskDataBasedOnTextBox(playbackPeriodTxtBx,
                oldSettings.PlaybackDelayTime, "Playback Period");
            oldPlaybackRate = getMaskDataBasedOnTextBox(playbackRateTxtBx, oldPlaybackRate, "Playback rate");
            oldSettings.PlaybackFieldQuaternion = getMaskDataBasedOnTextBox(quatFieldTxtBx,
                oldSettings.PlaybackFieldQuaternion, Strings.Get(20389));
            oldSettings.PlaybackFieldTime = getMaskDataBasedOnTextBox(timeFieldTxtBx,
                oldSettings.PlaybackFieldTime, Strings.Get(20535));
            oldSettings.PlaybackLinesHeader = getMaskDataBasedOnTextBox(headerLinesTxtBx,
                oldSettings.PlaybackLinesHeader, Strings.Get(20665));
            oldSettings.PlaybackLinesTail = getMaskDataBasedOnTextBox(tailLinesTxtBx,
                oldSettings.PlaybackLinesTail, Strings.Get(20803));

            if (analysisInputTabDelimerBtn.Checked)
            {
                oldSettings.Colors = ColorSetting.Tab;
                oldSettings.PlaybackDelimChar = '\t';
            }
            else if (commaDelimiterBtn.Checked)
            {
                oldSettings.Colors = ColorSetting.Comma;
                oldSettings.PlaybackDelimChar = ',';
            }
            else if (analysisInputSpaceBtn.Checked)
            {
                oldSettings.Colors = ColorSetting.Space;
                oldSettings.PlaybackDelimChar = ' ';
            }
            else if (analysisInputOtherBtn.Checked)
            {
                oldSettings.Colors = ColorSetting.Other;

                // Returning here leaves the display mode, delay and field values above already
                // stored on the parent, with the mirror setting not yet updated.
                if (analysisInputDelimiterTxtBx.Text.Length == 0)
                {
                    errorMessage = "*** A Value Must Be Supplied For The Analysis Input Delimiter !";
                    MessageBox.Show(errorMessage, Strings.Get(19236),
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                // Only the first character counts.
                analysisInputFieldDelimiter = analysisInputDelimiterTxtBx.Text[0];
                oldSettings.PlaybackDelimChar = analysisInputFieldDelimiter;
            }

            if (mirroredOnRB.Checked)
            {
                oldSettings.IsPlaybackOn = true;
            }
            else
            {
                oldSettings.IsPlaybackOn = false;
            }

            // The file is checked only when mirroring is on.
            if (oldSettings.IsPlaybackOn)
            {
                // Stored before the empty check, so an empty name is still written.
                oldSettings.PlaybackFile = playbackFileName.Text;

                if (playbackFileName.Text.Length == 0)
                {
                    errorMessage = Strings.Get(21758);
                    MessageBox.Show(errorMessage, Strings.Get(19236),
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                if (File.Exists(oldSettings.PlaybackFile) == false)
                {
                    errorMessage = Strings.Get(21974);
                    MessageBox.Show(errorMessage, Strings.Get(22184),
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the path in the box, not the stored PlaybackFile, and copies it into the parent
        /// only once the file exists.
        /// </summary>
        private bool checkForFileConfiguration()
        {
            // Check for file existence
            if (File.Exists(playbackFileName.Text) == false)
            {
                errorMessage = "\n" + "File: " + oldSettings.PlaybackFile +
                    " does not exits" + "\n";
                MessageBox.Show(errorMessage, "File Does Not Exist");
                return false;
            }

            if (playbackFileName.Text != oldSettings.PlaybackFile)
            {
                oldSettings.PlaybackFile = playbackFileName.Text;
            }

            // GetFullPath resolves a relative name against the process's current directory before
            // the folder is taken.
            string fullPath = Path.GetFullPath(playbackFileName.Text);
            oldSettings.PlaybackDirectory = Path.GetDirectoryName(fullPath);
            return true;
        }

        /// <summary>
        /// Empty text returns 0 with no message, so callers cannot tell an empty box from a typed
        /// 0. The column checks refuse both as below 1, and the line counts accept both.
        /// </summary>
        private int getMaskDataBasedOnTextBox(MaskedTextBox textBox, int previousValue,
            string inputFieldName)
        {
            if (textBox.Text == string.Empty)
            {
                return 0;
            }

            int tempResult;

            // Writes the shared returnFlag field, so a caller that stored its own result there
            // must read it before calling this again.
            returnFlag = int.TryParse(textBox.Text, out tempResult);
            if (returnFlag == false)
            {
                errorMessage = "*** " + inputFieldName +
                        " Must Be An Integer !";
                MessageBox.Show(errorMessage, Strings.Get(22270));
                // Setting Text fires the box's TextChanged handler again with the restored value.
                textBox.Text = previousValue.ToString();
                return previousValue;
            }
            return tempResult;
        }

        private double getMaskDataBasedOnTextBox(MaskedTextBox textBox, double previousValue,
            string inputFieldName)
        {
            if (textBox.Text == string.Empty)
            {
                return 0d;
            }

            double tempResult;

            returnFlag = double.TryParse(textBox.Text, out tempResult);
            if (returnFlag == false)
            {
                errorMessage = "*** " + inputFieldName +
                        " Must Be A Float !";
                MessageBox.Show(errorMessage, Strings.Get(22270));
                textBox.Text = previousValue.ToString(Strings.Get(865));
                return previousValue;
            }
            return tempResult;
        }

        private char getMaskDataBasedOnTextBox(TextBox textBox, char previousValue,
            string inputFieldName)
        {
            // An empty box yields a tab.
            char tempResult = '\t';

            if (textBox.Text.Length == 0)
            {
                return tempResult;
            }

            tempResult = textBox.Text[0];

            // Refuses a first character that can occur inside a number (a digit, '-', '.', 'e' or
            // 'E'), since splitting lines on it would cut numeric fields apart.
            if (char.IsDigit(tempResult) || (tempResult == '.') || (tempResult == '-') ||
                (tempResult == 'E') || (tempResult == 'e'))
            {
                errorMessage = "*** " + inputFieldName +
                        " Must be A Number or a Character!";
                MessageBox.Show(errorMessage, Strings.Get(22270));
                textBox.Text = string.Format("{0}", previousValue);
                return previousValue;
            }

            // Trims the box to its first character. The reassignment fires TextChanged once more,
            // now with one character.
            if (textBox.Text.Length > 1)
            {
                textBox.Text = string.Format("{0}", tempResult);
            }

            return tempResult;
        }
    }
}
