/*
 * Context-menu handlers for MainForm that move rotation data between the form's working state
 * (currentAngles, rotationMatrix, Calculator, eulerBuffer, axisVector) and per-representation
 * value stores (eulerOption, angleAxisOption, quaternionOption, dcmOption, pitchAxisGroup). Copy
 * handlers fill a store from the working state. Paste handlers write a store back, and those that
 * touch the matrix or quaternion end with UpdateDisplay followed by RefreshAnglesFromModel. The
 * four CancelEventArgs handlers cancel when IsLiveOn or IsPlaybackOn is true. The converter
 * handlers parse text from either the input or the output cells, chosen by SourceType or
 * OutputType.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm : Form
    {
        void OnPasteAnglesClicked(object sender, EventArgs e)
        {
            // Only currentAngles changes here, while Calculator and rotationMatrix keep their
            // values, and the only refresh is UpdateAxisLabels.
            currentAngles[0] = eulerOption.Values[0];
            currentAngles[1] = eulerOption.Values[1];
            currentAngles[2] = eulerOption.Values[2];

            UpdateAxisLabels();
        }

        void ToggleAnimation(object sender, EventArgs e)
        {
            // The timer's Enabled state decides the direction, so each call runs Stop or Start
            // based on the timer's current state.
            if (RefreshTimer.Enabled == true)
            {
                Stop();
            }
            else
            {
                Start();
            }
        }

        void OnEulerMenuOpening(object sender, CancelEventArgs e)
        {
            // Each flag is checked separately, so either one alone cancels, and when both are
            // false e.Cancel keeps whatever value it arrived with.
            if (IsLiveOn == true)
            {
                e.Cancel = true;
            }

            if (IsPlaybackOn == true)
            {
                e.Cancel = true;
            }
        }

        void ResetToIdentity(object sender, EventArgs e)
        {
            // The matrix is edited first and then copied into Calculator, so the two agree before
            // UpdateDisplay and RefreshAnglesFromModel run. Each handler that changes the matrix
            // ends with this same three-step tail.
            Quaternion.SetIdentity(rotationMatrix);
            Calculator.SetFromRotationMatrix(rotationMatrix);

            UpdateDisplay();
            RefreshAnglesFromModel();
        }

        void TransposeRotationMatrix(object sender, EventArgs e)
        {
            // The transpose acts on rotationMatrix in place, and Calculator is then re-derived
            // from the result.
            Quaternion.Transpose(rotationMatrix);
            Calculator.SetFromRotationMatrix(rotationMatrix);

            UpdateDisplay();
            RefreshAnglesFromModel();
        }

        void FlattenMatrixToBuffer(object sender, EventArgs e)
        {
            // Flattening is row-major, with slot = row * 3 + column, so rotationMatrix[1, 2] goes
            // to slot 1 * 3 + 2 = 5.
            dcmOption.Values[0] = rotationMatrix[0, 0];
            dcmOption.Values[1] = rotationMatrix[0, 1];
            dcmOption.Values[2] = rotationMatrix[0, 2];
            dcmOption.Values[3] = rotationMatrix[1, 0];
            dcmOption.Values[4] = rotationMatrix[1, 1];
            dcmOption.Values[5] = rotationMatrix[1, 2];
            dcmOption.Values[6] = rotationMatrix[2, 0];
            dcmOption.Values[7] = rotationMatrix[2, 1];
            dcmOption.Values[8] = rotationMatrix[2, 2];
        }

        void UnflattenBufferToMatrix(object sender, EventArgs e)
        {
            // This is the inverse of FlattenMatrixToBuffer, using the same row * 3 + column
            // mapping. The nine values are copied as they are, without checks.
            rotationMatrix[0, 0] = dcmOption.Values[0];
            rotationMatrix[0, 1] = dcmOption.Values[1];
            rotationMatrix[0, 2] = dcmOption.Values[2];
            rotationMatrix[1, 0] = dcmOption.Values[3];
            rotationMatrix[1, 1] = dcmOption.Values[4];
            rotationMatrix[1, 2] = dcmOption.Values[5];
            rotationMatrix[2, 0] = dcmOption.Values[6];
            rotationMatrix[2, 1] = dcmOption.Values[7];
            rotationMatrix[2, 2] = dcmOption.Values[8];

            // Calculator must be re-derived from the pasted matrix, or the refreshes below would
            // read the quaternion state from before the paste.
            Calculator.SetFromRotationMatrix(rotationMatrix);

            UpdateDisplay();
            RefreshAnglesFromModel();
        }

        /// <summary>
        /// This behaves the same as OnEulerMenuOpening: either flag cancels, and Cancel is never
        /// reset to false.
        /// </summary>
        void OnQuaternionMenuOpening(object sender, CancelEventArgs e)
        {
            if (IsLiveOn == true)
            {
                e.Cancel = true;
            }

            if (IsPlaybackOn == true)
            {
                e.Cancel = true;
            }
        }

        void RefreshAllPanels(object sender, EventArgs e)
        {
            // This calls another handler directly and passes null for both the sender and the
            // event args.
            ResetValueLabels(null, null);
        }

        void NegateQuaternion(object sender, EventArgs e)
        {
            // All four components change sign in place. A quaternion and its negation describe the
            // same rotation.
            Calculator.NegateInPlace();

            UpdateDisplay();
            RefreshAnglesFromModel();
        }

        void ConjugateQuaternion(object sender, EventArgs e)
        {
            // Calculator is changed in place, and the display and angles are then refreshed from
            // it.
            Calculator.ConjugateInPlace();

            UpdateDisplay();
            RefreshAnglesFromModel();
        }

        void PackQuaternionFields(object sender, EventArgs e)
        {
            // The store is scalar-first: W sits in slot 0 and X, Y, Z in slots 1 to 3, the order
            // UnpackQuaternionFields reads back.
            quaternionOption.Values[0] = Calculator.W;
            quaternionOption.Values[1] = Calculator.X;
            quaternionOption.Values[2] = Calculator.Y;
            quaternionOption.Values[3] = Calculator.Z;
        }

        void UnpackQuaternionFields(object sender, EventArgs e)
        {
            // The components are assigned directly, with no normalisation here, before the refresh
            // tail runs.
            Calculator.W = quaternionOption.Values[0];
            Calculator.X = quaternionOption.Values[1];
            Calculator.Y = quaternionOption.Values[2];
            Calculator.Z = quaternionOption.Values[3];

            UpdateDisplay();
            RefreshAnglesFromModel();
        }

        void OnMatrixMenuOpening(object sender, CancelEventArgs e)
        {
            if (IsLiveOn == true)
            {
                e.Cancel = true;
            }

            if (IsPlaybackOn == true)
            {
                e.Cancel = true;
            }
        }

        void SaveVectorFromGroupBox(object sender, EventArgs e)
        {
            // SourceControl tells which group box opened the menu. If it is neither group, nothing
            // is stored. Both branches write the same pitchAxisGroup store, so a later save from
            // either group overwrites the earlier one.
            if (ToolsContextMenu.SourceControl == OffsetGroup)
            {
                pitchAxisGroup.Values[0] = eulerBuffer[0];
                pitchAxisGroup.Values[1] = eulerBuffer[1];
                pitchAxisGroup.Values[2] = eulerBuffer[2];
            }

            if (ToolsContextMenu.SourceControl == FilterGroup)
            {
                // For the filter group the saved vector comes from axisVector rather than
                // eulerBuffer.
                pitchAxisGroup.Values[0] = axisVector[0];
                pitchAxisGroup.Values[1] = axisVector[1];
                pitchAxisGroup.Values[2] = axisVector[2];
            }
        }

        void ShowVectorInTextBoxes(object sender, EventArgs e)
        {
            // Only the offset group gets its buffer and text boxes written back. For any other
            // source control, only UpdateVectorDisplay runs.
            if (ToolsContextMenu.SourceControl == OffsetGroup)
            {
                eulerBuffer[0] = pitchAxisGroup.Values[0];
                eulerBuffer[1] = pitchAxisGroup.Values[1];
                eulerBuffer[2] = pitchAxisGroup.Values[2];

                // The text boxes are filled from eulerBuffer after it is loaded, using
                // EulerFormat, so they show the restored values.
                VectorInputX.Text = eulerBuffer[0].ToString(EulerFormat);
                VectorInputY.Text = eulerBuffer[1].ToString(EulerFormat);
                VectorInputZ.Text = eulerBuffer[2].ToString(EulerFormat);
            }

            // This refresh runs whichever control opened the menu.
            UpdateVectorDisplay();
        }

        void OnVectorMenuOpening(object sender, CancelEventArgs e)
        {
            if (IsLiveOn == true)
            {
                e.Cancel = true;
            }

            if (IsPlaybackOn == true)
            {
                e.Cancel = true;
            }
        }

        void CopyConverterOutput(object sender, EventArgs e)
        {
            // The output kind picks which store is filled. A value that matches no case leaves
            // every store unchanged.
            switch (OutputType)
            {
                case ns_quaternion.ConvertList.EulerAngles:
                    // Each slot passes its output cell and its own Strings.Get entry to
                    // ParseInput, and the parsed result goes into the matching store slot.
                    eulerOption.Values[0] = ParseInput(OutputCell00, Strings.Get(12661));
                    eulerOption.Values[1] = ParseInput(OutputCell01, Strings.Get(12688));
                    eulerOption.Values[2] = ParseInput(OutputCell02, Strings.Get(12715));
                    break;
                case ns_quaternion.ConvertList.AngleAxis:
                    angleAxisOption.Values[0] = ParseInput(OutputCell00, Strings.Get(12742));
                    angleAxisOption.Values[1] = ParseInput(OutputCell01, Strings.Get(12765));
                    angleAxisOption.Values[2] = ParseInput(OutputCell02, Strings.Get(12810));
                    // Angle-axis and quaternion both need a fourth value, which comes from
                    // OutputValue3 rather than a grid cell.
                    angleAxisOption.Values[3] = ParseInput(OutputValue3, Strings.Get(12855));
                    break;
                case ns_quaternion.ConvertList.Quaternion:
                    quaternionOption.Values[0] = ParseInput(OutputCell00, Strings.Get(12900));
                    quaternionOption.Values[1] = ParseInput(OutputCell01, Strings.Get(12947));
                    quaternionOption.Values[2] = ParseInput(OutputCell02, Strings.Get(12994));
                    quaternionOption.Values[3] = ParseInput(OutputValue3, Strings.Get(13041));
                    break;
                case ns_quaternion.ConvertList.DCM:
                    // The nine output cells are read row by row into slots 0 to 8, the same row *
                    // 3 + column layout that UnflattenBufferToMatrix expects.
                    dcmOption.Values[0] = ParseInput(OutputCell00, Strings.Get(13088));
                    dcmOption.Values[1] = ParseInput(OutputCell01, Strings.Get(13121));
                    dcmOption.Values[2] = ParseInput(OutputCell02, Strings.Get(13154));
                    dcmOption.Values[3] = ParseInput(OutputCell10, Strings.Get(13187));
                    dcmOption.Values[4] = ParseInput(OutputCell11, Strings.Get(13220));
                    dcmOption.Values[5] = ParseInput(OutputCell12, Strings.Get(13253));
                    dcmOption.Values[6] = ParseInput(OutputCell20, Strings.Get(13286));
                    dcmOption.Values[7] = ParseInput(OutputCell21, Strings.Get(13319));
                    dcmOption.Values[8] = ParseInput(OutputCell22, Strings.Get(13352));
                    break;
            }
        }

        void CopyConverterInput(object sender, EventArgs e)
        {
            // This mirrors CopyConverterOutput but reads the source-side controls. Each
            // slot keeps the same label key in both methods.
            switch (SourceType)
            {
                // The euler case fills only three slots, and the other stores are left as they
                // were.
                case ns_quaternion.ConvertList.EulerAngles:
                    eulerOption.Values[0] = ParseInput(InputCell00, Strings.Get(12661));
                    eulerOption.Values[1] = ParseInput(InputCell01, Strings.Get(12688));
                    eulerOption.Values[2] = ParseInput(InputCell02, Strings.Get(12715));
                    break;
                case ns_quaternion.ConvertList.AngleAxis:
                    angleAxisOption.Values[0] = ParseInput(InputCell00, Strings.Get(12742));
                    angleAxisOption.Values[1] = ParseInput(InputCell01, Strings.Get(12765));
                    angleAxisOption.Values[2] = ParseInput(InputCell02, Strings.Get(12810));
                    angleAxisOption.Values[3] = ParseInput(InputValue3, Strings.Get(12855));
                    break;
                case ns_quaternion.ConvertList.Quaternion:
                    quaternionOption.Values[0] = ParseInput(InputCell00, Strings.Get(12900));
                    quaternionOption.Values[1] = ParseInput(InputCell01, Strings.Get(12947));
                    quaternionOption.Values[2] = ParseInput(InputCell02, Strings.Get(12994));
                    quaternionOption.Values[3] = ParseInput(InputValue3, Strings.Get(13041));
                    break;
                case ns_quaternion.ConvertList.DCM:
                    // The source-side grid follows the same row-major slot order, so a later
                    // UnflattenBufferToMatrix places each cell at its own row and column.
                    dcmOption.Values[0] = ParseInput(InputCell00, Strings.Get(13088));
                    dcmOption.Values[1] = ParseInput(InputCell01, Strings.Get(13121));
                    dcmOption.Values[2] = ParseInput(InputCell02, Strings.Get(13154));
                    dcmOption.Values[3] = ParseInput(InputCell10, Strings.Get(13187));
                    dcmOption.Values[4] = ParseInput(InputCell11, Strings.Get(13220));
                    dcmOption.Values[5] = ParseInput(InputCell12, Strings.Get(13253));
                    dcmOption.Values[6] = ParseInput(InputCell20, Strings.Get(13286));
                    dcmOption.Values[7] = ParseInput(InputCell21, Strings.Get(13319));
                    dcmOption.Values[8] = ParseInput(InputCell22, Strings.Get(13352));
                    break;
            }
        }
    }
}
