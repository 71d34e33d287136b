using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class GlobeForm : Form
    {
        /// <summary>
        /// The main window. It hides while this window is up and is shown again when this window
        /// is closed by the user.
        /// </summary>
        MainForm mainForm;

        /// <summary>
        /// Set by the main window just before it closes this one on exit. While false, a close
        /// only hides this window.
        /// </summary>
        public bool IsClosing;

        public GlobeForm(MainForm owner)
        {
            InitializeComponent();

            // Not made the Owner: the main window hides while this one is shown, and an owned
            // window would be tied to its hidden owner.
            mainForm = owner;
        }

        private void GlobeFormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes for real on exit, and when the system or the application ends the program,
            // so those are never blocked by this window.
            if (IsClosing || e.CloseReason != CloseReason.UserClosing)
                return;

            e.Cancel = true;
            Hide();

            // The main window comes back where this one was, the way the main window placed this
            // one over itself when switching.
            mainForm.Location = Location;
            mainForm.Show();
            mainForm.Activate();
        }
    }
}
