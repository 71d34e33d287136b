using System;
using System.Windows.Forms;
using System.Drawing;

namespace App
{
    public sealed partial class SettingsForm:Form
    {
        private MainForm mainForm;
        public Color selectedColor;

        public SettingsForm(MainForm owner)
        {
            InitializeComponent();
            mainForm = owner;
            Owner = owner;
        }

        #region Buttons

        private void FormSettings_Load(object sender, EventArgs e)
        {
            radioOptionA.Checked = mainForm.OrderChange;
            notAffectControlCapability.Checked = !mainForm.OrderChange;
            radioModeOn.Checked = mainForm.ShowAxes;
            radioModeOff.Checked = !mainForm.ShowAxes;
            comboRow1.SelectedIndex = mainForm.AngleDecimals;
            comboRow2.SelectedIndex = mainForm.DecimalQuat - 1;
            comboRow3.SelectedIndex = mainForm.DecimalDcm - 1;
            comboRow4.SelectedIndex = mainForm.DecimalVector;
            comboLevelA.SelectedIndex = mainForm.AnimSpeed1;
            comboLevelB.SelectedIndex = mainForm.AnimSpeed2;
            comboLevelC.SelectedIndex = mainForm.AnimSpeed3;
            checkBoxOption.Checked = mainForm.PlotVector;
            selectedColor = mainForm.VectorColor;
            buttonColor.BackColor = selectedColor;
            // Matching hover and press colours keep the swatch showing the chosen colour.
            buttonColor.FlatAppearance.MouseDownBackColor = selectedColor;
            buttonColor.FlatAppearance.MouseOverBackColor = selectedColor;
            comboMode.SelectedIndex = (int)mainForm.Shape;
            comboAxis.SelectedIndex = mainForm.Axis3D - 1;
            // Lod3D is static, so this value is shared by every MainForm. Setting Text raises
            // TextChanged, so a stored value of zero or less warns while the dialog loads.
            maskedAmount.Text = MainForm.Lod3D.ToString();
            radioChoiceB.Checked = mainForm.AnimStyleB;
            radioChoiceA.Checked = !mainForm.AnimStyleB;
            // Converts the tolerance's power of ten into a list index; a result outside the list
            // shows a message and falls back to index 2.
            int ind = -(int)Math.Log10(mainForm.DcmTolerance) - 1;
            if (ind < 0 || ind > comboLimit.Items.Count - 1)
            {
                MessageBox.Show("", "");
                ind = 2;
            }
            comboLimit.SelectedIndex = ind;
            buttonClose.Focus();
        }

        private void FormSettings_Click(object sender, EventArgs e)
        {
            buttonClose.Focus();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        private void buttonColor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.Color = selectedColor;

            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                selectedColor = colorDialog.Color;
                buttonColor.BackColor = selectedColor;
                buttonColor.FlatAppearance.MouseDownBackColor = selectedColor;
                buttonColor.FlatAppearance.MouseOverBackColor = selectedColor;
                buttonClose.Focus();
            }
        }

        private void comboMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only shapes 1 and 2 use detail and amount. Setting SelectedIndex in Load also runs
            // this, which syncs the enabled state.
            if (comboMode.SelectedIndex == 1 || comboMode.SelectedIndex == 2)
            {
                comboAxis.Enabled = true;
                maskedAmount.Enabled = true;
            }
            else
            {
                comboAxis.Enabled = false;
                maskedAmount.Enabled = false;
            }
        }

        private void maskedAmount_TextChanged(object sender, EventArgs e)
        {
            double value = 0d;
            // A failed parse leaves value at 0, so empty or non-numeric text also warns. This runs
            // on every edit and does not revert the text.
            double.TryParse(maskedAmount.Text, out value);
            if (value <= 0d)
            {
                MessageBox.Show("", "", MessageBoxButtons.OK);
            }
        }

        private void linkReset_LinkClicked(
            object sender, LinkLabelLinkClickedEventArgs e)
        {
            mainForm.ResetDefaults();
            // Reloads the controls from the reset values; Load ignores its arguments, so null is
            // accepted.
            FormSettings_Load(null, null);
        }
    }
}
