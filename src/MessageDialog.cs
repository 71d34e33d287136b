using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MessageDialog : Form
    {
        public enum MessageIcon
        {
            Question,
            Information
        }

        public enum DialogOutcome
        {
            OK,
            Cancel
        }

        MessageIcon messageIcon;

        /// <summary>
        /// Set by the OK and Cancel buttons. A dialog closed any other way reports Cancel.
        /// </summary>
        public DialogOutcome Outcome { get; private set; } = DialogOutcome.Cancel;

        public MessageDialog(MainForm myParent)
        {
            InitializeComponent();

            // The live stream builds this dialog on its worker thread. The owner belongs to the
            // interface thread, so it is only made the Owner when built on that thread; otherwise
            // the dialog centres on the screen and stays above the other windows.
            if (myParent.InvokeRequired == false)
            {
                this.Owner = myParent;
            }
            else
            {
                this.StartPosition = FormStartPosition.CenterScreen;
                this.TopMost = true;
            }

            Icon = MessageIcon.Information;
        }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Message
        {
            get { return messageLabel.Text; }
            set { messageLabel.Text = value; }
        }

        /// <summary>
        /// Hides the form's window icon. A question offers OK and Cancel; information offers OK
        /// only, and Escape then answers OK.
        /// </summary>
        public new MessageIcon Icon
        {
            get { return messageIcon; }
            set
            {
                messageIcon = value;
                if (value == MessageIcon.Question)
                {
                    iconPictureBox.Image = SystemIcons.Question.ToBitmap();
                    cancelButton.Visible = true;
                    CancelButton = cancelButton;
                    okButton.Left = cancelButton.Left - okButton.Width - 12;
                }
                else
                {
                    iconPictureBox.Image = SystemIcons.Information.ToBitmap();
                    cancelButton.Visible = false;
                    CancelButton = okButton;
                    // OK takes the place of the hidden Cancel button.
                    okButton.Left = cancelButton.Left;
                }
            }
        }

        private void okButtonClick(object sender, EventArgs e)
        {
            Outcome = DialogOutcome.OK;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelButtonClick(object sender, EventArgs e)
        {
            Outcome = DialogOutcome.Cancel;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
