using System;
using System.Windows.Forms;
using System.IO;

namespace App
{
    public sealed partial class SettingsDialog2 : Form
    {
        /// <summary>
        /// The owner form. Values are read from it on load and written back to it only by OK, so
        /// Cancel leaves every setting as it was.
        /// </summary>
        MainForm mainForm;
        String errorMessage;
        /// <summary>
        /// Back colours marking an input box as in use or ignored.
        /// </summary>
        System.Drawing.Color okColor = System.Drawing.Color.Gainsboro;
        System.Drawing.Color ignoreColor = System.Drawing.Color.Silver;

        public SettingsDialog2(MainForm myParent)
        {
            InitializeComponent();

            this.Owner = myParent;
            mainForm = myParent;
        }

        private void formLoad(object sender, EventArgs e)
        {
            liveOnCheckBox.Checked = mainForm.IsLiveOn;
            // LocalAddress stays null when no local address was found at start.
            localAddressTxtBx.Text = mainForm.LocalAddress == null ?
                string.Empty : mainForm.LocalAddress.ToString();
            portTxtBx.Text = string.Format("{0}", mainForm.LocalPort);
            timeoutTxtBx.Text = string.Format("{0}", mainForm.ServerTimeout);
            logOnCheckBox.Checked = mainForm.IsLogOn;
            logFolderTxtBx.Text = mainForm.LogFolder;
            // Setting Checked to the value it already has raises no CheckedChanged, so the folder
            // controls are put in step here as well.
            logOnCheckedChanged(logOnCheckBox, EventArgs.Empty);
        }

        /// <summary>
        /// The folder box and the browse button are only in use while logging is on.
        /// </summary>
        private void logOnCheckedChanged(object sender, EventArgs e)
        {
            logFolderTxtBx.Enabled = logOnCheckBox.Checked;
            logFolderLabel.Enabled = logOnCheckBox.Checked;
            browseButton.Enabled = logOnCheckBox.Checked;
            logFolderTxtBx.BackColor = logOnCheckBox.Checked ? okColor : ignoreColor;
        }

        private void browseButtonClick(object sender, EventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.Description = "Folder for the live stream log files";

            // Opens at the folder in the box when it exists; otherwise at the desktop.
            if (Directory.Exists(logFolderTxtBx.Text))
            {
                fd.SelectedPath = Path.GetFullPath(logFolderTxtBx.Text);
            }
            else
            {
                fd.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }

            if (fd.ShowDialog(this) == DialogResult.OK)
            {
                logFolderTxtBx.Text = fd.SelectedPath;
            }
            fd.Dispose();
        }

        private void okButtonClick(object sender, EventArgs e)
        {
            int port;
            if (int.TryParse(portTxtBx.Text.Trim(), out port) == false || port < 1 || port > 65535)
            {
                errorMessage = "*** The Port Must Be A Whole Number From 1 To 65535 !";
                MessageBox.Show(errorMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                portTxtBx.Focus();
                return;
            }

            int timeout;
            if (int.TryParse(timeoutTxtBx.Text.Trim(), out timeout) == false)
            {
                errorMessage = "*** The Time-out Must Be An Integer !";
                MessageBox.Show(errorMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                timeoutTxtBx.Focus();
                return;
            }

            // A log folder that does not exist is not refused here: StartListening, which the
            // owner runs after OK when live is on, reports it and turns logging off.
            mainForm.IsLiveOn = liveOnCheckBox.Checked;
            mainForm.LocalPort = port;
            mainForm.ServerTimeout = timeout;
            mainForm.IsLogOn = logOnCheckBox.Checked;
            mainForm.LogFolder = logFolderTxtBx.Text.Trim();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
