using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class FileInfoDialog : Form
    {
        /// <summary>
        /// The owner form. Its playback file figures are read on load; nothing is written back.
        /// </summary>
        MainForm mainForm;

        public FileInfoDialog(MainForm myParent)
        {
            InitializeComponent();

            this.Owner = myParent;
            mainForm = myParent;
        }

        private void formLoad(object sender, EventArgs e)
        {
            fileNameTxtBx.Text = mainForm.PlaybackFile;
            // LineCount counts every line of the file, header and tail included. ProbeIndex
            // counts the records held, the placeholder at index 0 included.
            lineCountTxtBx.Text = string.Format("{0}", mainForm.LineCount);
            recordCountTxtBx.Text = string.Format("{0}", mainForm.ProbeIndex);
            // FirstTime is the first time and LastTime the time of the last record.
            firstTimeTxtBx.Text = string.Format("{0}", mainForm.FirstTime);
            lastTimeTxtBx.Text = string.Format("{0}", mainForm.LastTime);
            okButton.Focus();
        }

        private void okButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
