/*
 * Handles the rotation panels of MainForm by setting slider ranges and axis labels for each
 * rotation order, parsing typed angles and vector components, and keeping currentAngles, the
 * quaternion in Calculator and the displays in step. Angle edits run through UpdateAngleFromInput
 * into RecalculateRotation, which builds the quaternion from the angles and refreshes every
 * display. RefreshAnglesFromModel goes the other way, deriving angles from the quaternion and
 * writing them into the text inputs. The one-shot flags angleSetBySlider, angleSetFromModel and
 * quatSetBySlider each make the next handler call skip its usual work, and that handler clears the
 * flag.
 */
namespace App
{
    using ns_quaternion;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    
    public sealed partial class MainForm : Form
    {
        /// <summary>
        /// Each case narrows one of the three angle bars to -90..90 and leaves the other two at
        /// -180..180, and the two orders sharing a case get identical ranges and labels.
        /// </summary>
        private void ApplyRotationOrderRanges(RotationOrder order)
        {
            switch (order)
            {
                case RotationOrder.Xyz:
                case RotationOrder.Zyx:
                    this.FirstAngleBar.Minimum = -180;
                    this.FirstAngleBar.Maximum = 180;
                    this.PositionTrackY.Minimum = -90;
                    this.PositionTrackY.Maximum = 90;
                    this.PositionTrackZ.Minimum = -180;
                    this.PositionTrackZ.Maximum = 180;
                    this.FirstAxisLabel.Text = Strings.Get(2790);
                    this.PositionUnitLabelY.Text = Strings.Get(2752);
                    this.PositionLabelZ.Text = Strings.Get(18310);
                    this.FourthAxisLabel.Text = Strings.Get(18317);
                    this.FifthAxisLabel.Text = Strings.Get(2790);
                    this.PositionLabelX.Text = Strings.Get(2752);
                    break;
                case RotationOrder.Yzx:
                case RotationOrder.Xzy:
                    this.FirstAngleBar.Minimum = -180;
                    this.FirstAngleBar.Maximum = 180;
                    this.PositionTrackY.Minimum = -180;
                    this.PositionTrackY.Maximum = 180;
                    this.PositionTrackZ.Minimum = -90;
                    this.PositionTrackZ.Maximum = 90;
                    this.FirstAxisLabel.Text = Strings.Get(2790);
                    this.PositionUnitLabelY.Text = Strings.Get(2752);
                    this.PositionLabelZ.Text = Strings.Get(2790);
                    this.FourthAxisLabel.Text = Strings.Get(2752);
                    this.FifthAxisLabel.Text = Strings.Get(18310);
                    this.PositionLabelX.Text = Strings.Get(18317);
                    break;
                case RotationOrder.Zxy:
                case RotationOrder.Yxz:
                    this.FirstAngleBar.Minimum = -90;
                    this.FirstAngleBar.Maximum = 90;
                    this.PositionTrackY.Minimum = -180;
                    this.PositionTrackY.Maximum = 180;
                    this.PositionTrackZ.Minimum = -180;
                    this.PositionTrackZ.Maximum = 180;
                    this.FirstAxisLabel.Text = Strings.Get(18310);
                    this.PositionUnitLabelY.Text = Strings.Get(18317);
                    this.PositionLabelZ.Text = Strings.Get(2790);
                    this.FourthAxisLabel.Text = Strings.Get(2752);
                    this.FifthAxisLabel.Text = Strings.Get(2790);
                    this.PositionLabelX.Text = Strings.Get(2752);
                    break;
                // Any order not listed falls here, where PositionTrackY runs 0..180 and so accepts
                // no negative angle.
                default:
                    this.FirstAngleBar.Minimum = -180;
                    this.FirstAngleBar.Maximum = 180;
                    this.PositionTrackY.Minimum = 0;
                    this.PositionTrackY.Maximum = 180;
                    this.PositionTrackZ.Minimum = -180;
                    this.PositionTrackZ.Maximum = 180;
                    this.FirstAxisLabel.Text = Strings.Get(2790);
                    this.PositionUnitLabelY.Text = Strings.Get(2752);
                    this.PositionLabelZ.Text = Strings.Get(3714);
                    this.FourthAxisLabel.Text = Strings.Get(2752);
                    this.FifthAxisLabel.Text = Strings.Get(2790);
                    this.PositionLabelX.Text = Strings.Get(2752);
                    break;
            }
        }
        
        private void UpdateAngleFromInput(int index)
        {
            // A set angleSetBySlider skips parsing and rebuilds from the stored angles, clearing itself
            // after one use.
            if (this.angleSetBySlider)
            {
                this.angleSetBySlider = false;
                this.RecalculateRotation();
                return;
            }
            // A NaN result means the text was rejected, and the box is rewritten from the stored
            // angle so the display never keeps an unparsed entry.
            this.lastAngle = ParseInput(this.angleInputs[index], this.angleInputFormats[index]);
            if (double.IsNaN(this.lastAngle))
            {
                this.angleInputs[index].Text = this.currentAngles[index].ToString(this.AngleFormat);
                return;
            }
            // When NormalizeAngle returns true against this bar's Minimum and Maximum, the value
            // is refused: any animation stops, a message is shown, and both the text and lastAngle
            // revert to the stored angle.
            if (NormalizeAngle(ref this.lastAngle, this.angleBars[index].Minimum, this.angleBars[index].Maximum))
            {
                if (this.IsAnimating)
                {
                    this.Stop();
                }
                MessageBox.Show(Strings.Get(18322), Strings.Get(18379));
                this.angleInputs[index].Text = this.currentAngles[index].ToString(this.AngleFormat);
                this.lastAngle = this.currentAngles[index];
                return;
            }
            // The cast truncates toward zero, so 45.7 puts the bar at 45 while currentAngles keeps
            // 45.7 for the calculation.
            this.angleBars[index].Value = (int)this.lastAngle;
            this.currentAngles[index] = this.lastAngle;
            // This flag is set by RefreshAnglesFromModel, whose angles already came from the
            // quaternion, so recalculating here would rebuild the quaternion from its own derived
            // angles.
            if (this.angleSetFromModel)
            {
                this.angleSetFromModel = false;
                return;
            }
            this.RecalculateRotation();
        }
        
        private void UpdateScaledBars(int index)
        {
            // While quatSetBySlider is set, the angles are refreshed from the quaternion instead of
            // moving a bar, and the flag is cleared after one use.
            if (this.quatSetBySlider)
            {
                this.RefreshAnglesFromModel();
                this.quatSetBySlider = false;
                return;
            }
            // Bars 0 to 3 show W, X, Y and Z, each scaled by MillisecondsPerSecond and truncated
            // to an int, and an index outside 0..3 changes nothing.
            switch (index)
            {
                case 0:
                    this.quatTrackBars[0].Value = (int)(MillisecondsPerSecond * this.Calculator.W);
                    break;
                case 1:
                    this.quatTrackBars[1].Value = (int)(MillisecondsPerSecond * this.Calculator.X);
                    break;
                case 2:
                    this.quatTrackBars[2].Value = (int)(MillisecondsPerSecond * this.Calculator.Y);
                    break;
                case 3:
                    this.quatTrackBars[3].Value = (int)(MillisecondsPerSecond * this.Calculator.Z);
                    break;
            }
        }
        
        private void UpdateVectorComponent(int index)
        {
            // Same parse-and-revert pattern as the angle inputs, but reverting from eulerBuffer
            // with EulerFormat.
            this.enteredComponent = ParseInput(this.inputBoxes[index], this.inputAngleFormats[index]);
            if (double.IsNaN(this.enteredComponent))
            {
                this.inputBoxes[index].Text = this.eulerBuffer[index].ToString(this.EulerFormat);
                return;
            }
            // The accepted component goes into eulerBuffer first, and the whole buffer is then
            // passed to NormalizeVector, whose result becomes CurrentValues before the vector
            // display refreshes.
            this.eulerBuffer[index] = this.enteredComponent;
            this.CurrentValues = Quaternion.NormalizeVector(this.eulerBuffer);
            this.UpdateVectorDisplay();
        }
        
        private void RecalculateRotation()
        {
            // The quaternion is rebuilt from all three stored angles in the current rotationOrder
            // and normalized before any display reads it, so the status indicator reflects
            // IsSingular of the normalized result.
            this.Calculator.SetFromEulerAngles(this.currentAngles[0], this.currentAngles[1], this.currentAngles[2], EdgeFlagState.Off, this.rotationOrder);
            this.Calculator.Normalize();
            this.UpdateDisplay();
            this.SetStatusIndicator(this.Calculator.IsSingular);
            this.UpdateMatrixDisplay();
            this.UpdateVectorDisplay();
        }
        
        private void RefreshAnglesFromModel()
        {
            // The previous angles are saved before ToEulerAngles overwrites currentAngles, so a
            // value that comes back undefined can be restored.
            for (var i = 0; i < 0x3; i++)
            {
                this.offsetBuffer[i] = this.currentAngles[i];
            }
            this.currentAngles = this.Calculator.ToEulerAngles(this.rotationOrder, EdgeFlagState.Off);
            this.SetStatusIndicator(this.Calculator.IsSingular);
            // In the singular case only the first NaN angle is replaced by its previous value,
            // because the loop breaks after one replacement.
            if (this.Calculator.IsSingular)
            {
                for (var i = 0; i < 0x3; i++)
                {
                    if (double.IsNaN(this.currentAngles[i]))
                    {
                        this.currentAngles[i] = this.offsetBuffer[i];
                        break;
                    }
                }
            }
            // The flag is set again before each Text write because UpdateAngleFromInput clears it
            // after one use, and each write should store its angle without triggering
            // RecalculateRotation.
            this.angleSetFromModel = true;
            this.FirstAngleInput.Text = this.currentAngles[0].ToString(this.AngleFormat);
            this.angleSetFromModel = true;
            this.PositionInputY.Text = this.currentAngles[1].ToString(this.AngleFormat);
            this.angleSetFromModel = true;
            this.PositionInputX.Text = this.currentAngles[2].ToString(this.AngleFormat);
            this.UpdateMatrixDisplay();
            this.UpdateVectorDisplay();
        }
    }
}
