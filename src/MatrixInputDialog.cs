using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MatrixInputDialog : Form
    {
        /// <summary>
        /// The caller writes the three error values into the public boxes between construction
        /// and ShowDialog, so nothing here fills or overwrites them.
        /// </summary>
        public MatrixInputDialog(MainForm myParent)
        {
            InitializeComponent();

            this.Owner = myParent;
        }

        private void okButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
