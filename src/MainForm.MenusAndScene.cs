/*
 * Menu handlers and OpenGL scene drawing for the main form. PasteConverterInput, ShowMatrixErrors
 * and OrthonormalizeInputMatrix share one mapping between stored values and the input cells, so
 * text written by one can be parsed back by the others. The menu-opening handlers set item
 * visibility and enablement from current state each time a menu opens. InitializeRendering must
 * run before RenderScene, because it assigns the gl field that every draw call uses and uploads
 * the map texture.
 */
namespace App {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using ns_quaternion;

	public sealed partial class MainForm : Form {
		private void PasteConverterInput(object sender, EventArgs e) {

			// Fills the input cells from the option values for the current SourceType. Euler
			// angles fill three cells, angle-axis and quaternion fill four with InputValue3 as the
			// fourth, and DCM fills nine. Any other SourceType leaves the cells unchanged.
			switch (SourceType) {
				case ConvertList.EulerAngles:

				InputCell00.Text = eulerOption.Values[0].ToString(AngleFormat);
				InputCell01.Text = eulerOption.Values[1].ToString(AngleFormat);
				InputCell02.Text = eulerOption.Values[2].ToString(AngleFormat);

				break;

				case ConvertList.AngleAxis:

				// All four angle-axis values, the fourth included, use AngleFormat. Quaternion
				// values use ValueFormat.
				InputCell00.Text = angleAxisOption.Values[0].ToString(AngleFormat);
				InputCell01.Text = angleAxisOption.Values[1].ToString(AngleFormat);
				InputCell02.Text = angleAxisOption.Values[2].ToString(AngleFormat);
				InputValue3.Text = angleAxisOption.Values[3].ToString(AngleFormat);

				break;

				case ConvertList.Quaternion:

				InputCell00.Text = quaternionOption.Values[0].ToString(ValueFormat);
				InputCell01.Text = quaternionOption.Values[1].ToString(ValueFormat);
				InputCell02.Text = quaternionOption.Values[2].ToString(ValueFormat);
				InputValue3.Text = quaternionOption.Values[3].ToString(ValueFormat);

				break;

				case ConvertList.DCM:

				// Matrix values are row-major, so Values[i] goes to row i / 3, column i % 3. For
				// example, Values[5] goes to InputCell12, which the readers below parse
				// as matrix[1, 2]. All three mappings must stay in step.
				InputCell00.Text = dcmOption.Values[0].ToString(MatrixFormat);
				InputCell01.Text = dcmOption.Values[1].ToString(MatrixFormat);
				InputCell02.Text = dcmOption.Values[2].ToString(MatrixFormat);
				InputCell10.Text = dcmOption.Values[3].ToString(MatrixFormat);
				InputCell11.Text = dcmOption.Values[4].ToString(MatrixFormat);
				InputCell12.Text = dcmOption.Values[5].ToString(MatrixFormat);
				InputCell20.Text = dcmOption.Values[6].ToString(MatrixFormat);
				InputCell21.Text = dcmOption.Values[7].ToString(MatrixFormat);
				InputCell22.Text = dcmOption.Values[8].ToString(MatrixFormat);

				break;
			}
		}

		/// <summary>
		/// Parses the nine cells into a row-major matrix and passes the ParseInput string for each
		/// cell. It shows the orthogonality errors, scaled by PercentScale, in a modal dialog,
		/// which is disposed once it closes.
		/// </summary>
		private void ShowMatrixErrors(object sender, EventArgs e) {
			double[,] matrix = new double[3, 3];
			matrix[0, 0] = ParseInput(InputCell00, Strings.Get(13088));
			matrix[0, 1] = ParseInput(InputCell01, Strings.Get(13121));
			matrix[0, 2] = ParseInput(InputCell02, Strings.Get(13154));
			matrix[1, 0] = ParseInput(InputCell10, Strings.Get(13187));
			matrix[1, 1] = ParseInput(InputCell11, Strings.Get(13220));
			matrix[1, 2] = ParseInput(InputCell12, Strings.Get(13253));
			matrix[2, 0] = ParseInput(InputCell20, Strings.Get(13286));
			matrix[2, 1] = ParseInput(InputCell21, Strings.Get(13319));
			matrix[2, 2] = ParseInput(InputCell22, Strings.Get(13352));
			// The order of the first three entries matters: index 0 goes to the determinant text,
			// 1 to column length and 2 to dot product.
			double[] errors = Quaternion.GetOrthogonalityErrors(matrix);
			errors[0] *= PercentScale;
			errors[1] *= PercentScale;
			errors[2] *= PercentScale;
			MatrixInputDialog dialog = new MatrixInputDialog(this);
			dialog.DeterminantErrorText.Text = errors[0].ToString(Strings.Get(865));
			dialog.ColumnLengthErrorText.Text = errors[1].ToString(Strings.Get(865));
			dialog.DotProductErrorText.Text = errors[2].ToString(Strings.Get(865));
			dialog.ShowDialog(this);
			dialog.Dispose();
		}

		/// <summary>
		/// Reads the matrix from the cells using the same mapping as ShowMatrixErrors,
		/// orthonormalizes it, and writes the result back into those cells. A second call therefore
		/// parses the MatrixFormat text and not the full-precision result.
		/// </summary>
		private void OrthonormalizeInputMatrix(object sender, EventArgs e) {
			double[,] matrix = new double[3, 3];
			double[,] orthonormal = new double[3, 3];
			matrix[0, 0] = ParseInput(InputCell00, Strings.Get(13088));
			matrix[0, 1] = ParseInput(InputCell01, Strings.Get(13121));
			matrix[0, 2] = ParseInput(InputCell02, Strings.Get(13154));
			matrix[1, 0] = ParseInput(InputCell10, Strings.Get(13187));
			matrix[1, 1] = ParseInput(InputCell11, Strings.Get(13220));
			matrix[1, 2] = ParseInput(InputCell12, Strings.Get(13253));
			matrix[2, 0] = ParseInput(InputCell20, Strings.Get(13286));
			matrix[2, 1] = ParseInput(InputCell21, Strings.Get(13319));
			matrix[2, 2] = ParseInput(InputCell22, Strings.Get(13352));
			orthonormal = Quaternion.Orthonormalize(matrix);
			InputCell00.Text = orthonormal[0, 0].ToString(MatrixFormat);
			InputCell01.Text = orthonormal[0, 1].ToString(MatrixFormat);
			InputCell02.Text = orthonormal[0, 2].ToString(MatrixFormat);
			InputCell10.Text = orthonormal[1, 0].ToString(MatrixFormat);
			InputCell11.Text = orthonormal[1, 1].ToString(MatrixFormat);
			InputCell12.Text = orthonormal[1, 2].ToString(MatrixFormat);
			InputCell20.Text = orthonormal[2, 0].ToString(MatrixFormat);
			InputCell21.Text = orthonormal[2, 1].ToString(MatrixFormat);
			InputCell22.Text = orthonormal[2, 2].ToString(MatrixFormat);
		}

		/// <summary>
		/// Runs each time the menu opens, so the XML and print export items appear only while the
		/// source type is DCM.
		/// </summary>
		private void OnConverterInputMenuOpening(object sender, CancelEventArgs e) {
			switch (SourceType) {
				case ConvertList.DCM:

				ExportMenuXml.Visible = true;
				ExportMenuPrint.Visible = true;

				break;

				default:

				ExportMenuXml.Visible = false;
				ExportMenuPrint.Visible = false;

				break;
			}
		}

		/// <summary>
		/// These menu handlers forward to existing handlers with this form as sender and null event
		/// args, so those handlers must not read their args.
		/// </summary>
		private void OnFormMenuLiveSettings(object sender, EventArgs e) {
			OpenLiveSettings(this, null);
		}

		private void OnFormMenuPlaybackSettings(object sender, EventArgs e) {
			OpenPlaybackSettings(this, null);
		}

		private void OnFormMenuOptions(object sender, EventArgs e) {
			OpenOptionsDialog(this, null);
		}

		private void OnFormMenuHelp(object sender, EventArgs e) {
			OpenHelpFile(this, null);
		}

		private void OnFormMenuAbout(object sender, EventArgs e) {
			ShowAboutDialog(this, null);
		}

		private void OnFormMenuExit(object sender, EventArgs e) {
			CloseForm(this, null);
		}

		/// <summary>
		/// Zoom and pan follow LinkSupport and LinkRelease. When LinkSupport is disabled, only zoom
		/// is enabled. When LinkSupport is enabled but LinkRelease is not, only pan is enabled.
		/// When both are enabled, both items are.
		/// </summary>
		private void OnFormMenuOpening(object sender, CancelEventArgs e) {
			if (!LinkSupport.Enabled) {
				GraphMenuZoom.Enabled = true;
				GraphMenuPan.Enabled = false;
			} else if (!LinkRelease.Enabled) {
				GraphMenuZoom.Enabled = false;
				GraphMenuPan.Enabled = true;
			} else {
				GraphMenuZoom.Enabled = true;
				GraphMenuPan.Enabled = true;
			}
		}

		/// <summary>
		/// Assigns gl from GlView.Buffer and sets the clear colour, enable flags, hint and blend
		/// function. It then loads the map bitmap into a texture.
		/// </summary>
		private void InitializeRendering(object a, EventArgs b) {
			gl = GlView.Buffer;

			gl.ClearColor(0.69f, 0.878f, 0.902f, 1.0f);
			gl.Enable(2848);
			gl.Hint(2848, 4354);
			gl.Enable(3042);
			gl.BlendFunc(770, 771);
			// One slot, filled by GenTextures(1, ...) and then used as the id in BindTexture.
			colorBuffer = new uint[1];
			// If the bitmap resource cannot be loaded, the method returns before any texture is
			// generated or uploaded.
			try {
				plotBitmap = ImageResources.worldmap2;
			} catch (Exception) {
				return;
			}
			gl.GenTextures(1, colorBuffer);
			gl.BindTexture(3553, colorBuffer[0]);
			gl.TexParameter(3553, 10240, 9729f);
			gl.TexParameter(3553, 10241, 9729f);
			// A 24-bit bitmap holds its pixels as blue, green, red, so they go up as GL_BGR.
			System.Drawing.Imaging.BitmapData pixels = plotBitmap.LockBits(new Rectangle(0, 0, plotBitmap.Width, plotBitmap.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			gl.TexImage2D(3553, 0, 6407, plotBitmap.Width, plotBitmap.Height, 0, 32992, 5121, pixels.Scan0);
			// Scan0 is valid only while the bits are locked, so unlocking must come after
			// TexImage2D has read them.
			plotBitmap.UnlockBits(pixels);
		}

		/// <summary>
		/// Skips drawing while chartRenderer is visible. Otherwise it translates the view back,
		/// applies the user rotation, and scales uniformly by speedZ.
		/// </summary>
		private void RenderScene(object a, System.Windows.Forms.PaintEventArgs b) {
			if (chartRenderer.Visible) {
				return;
			}
			gl.Clear(16640);
			gl.LoadIdentity();
			gl.Translate(0.0f, -0.2f, -5.0f);
			gl.Rotate(rotationX, rotationY, rotationZ);
			gl.Scale(speedZ, speedZ, speedZ);
			// Saves the view state before the object's own rotation. The PopMatrix calls below rely
			// on this to draw the reference axes and labels unrotated.
			gl.PushMatrix();
			// The angle is taken in degrees, as glRotated expects, and applied about the axis from
			// GetAxis.
			double angle = Calculator.GetRotationAngle(EdgeFlagState.Degrees, AngleRange.Symmetric);
			double[] axis = Calculator.GetAxis();
			gl.Rotate(angle, axis[0], axis[1], axis[2]);
			gl.LineWidth(2.0f);
			// The vertices come in pairs, one pair per axis, and each pair gets its own colour.
			gl.Begin(1);
			gl.Color(0.0f, 0.7f, 0.0f);
			gl.Vertex(-2.0f, 0.0f, 0.0f);
			gl.Vertex(2.0f, 0.0f, 0.0f);
			gl.Color(1.0f, 0.0f, 0.0f);
			gl.Vertex(0.0f, -2.0f, 0.0f);
			gl.Vertex(0.0f, 2.0f, 0.0f);
			gl.Color(0.0f, 0.0f, 1.0f);
			gl.Vertex(0.0f, 0.0f, -2.0f);
			gl.Vertex(0.0f, 0.0f, 2.0f);
			// The colour is reset to white before the shape is drawn, because colour is persistent
			// GL state and the shape would otherwise inherit the blue of the last axis.
			gl.Color(1.0f, 1.0f, 1.0f, 1.0f);
			gl.End();
			// Only these four Shape values draw a body. Any other value leaves just the axes.
			switch (Shape) {
				case ViewSettings.Cube:

				DrawCube();

				break;

				case ViewSettings.Shape2:

				DrawCone();

				break;

				case ViewSettings.Shape1:

				DrawCylinder();

				break;

				case ViewSettings.Custom:

				DrawGlobe();

				break;
			}
			// In the ShowAxes branch, the state is restored so the axis line is drawn unrotated,
			// then saved again. This keeps the PopMatrix after this block paired with a saved state.
			if (PlotVector) {
				gl.LineWidth(4.0f);
				// The vector is scaled by 3 from the origin. For example, CurrentValues (1, 0, 0)
				// draws to (3, 0, 0).
				float length = 3.0f;
				if (ShowAxes) {
					gl.PopMatrix();
					gl.Begin(1);
					gl.Color(VectorRed, VectorGreen, VectorBlue);
					gl.Vertex(0.0f, 0.0f, 0.0f);
					gl.Vertex(length * CurrentValues[0], length * CurrentValues[1], length * CurrentValues[2]);
					gl.End();
					gl.PushMatrix();
				} else {
					gl.Begin(1);
					gl.Color(VectorRed, VectorGreen, VectorBlue);
					gl.Vertex(0.0f, 0.0f, 0.0f);
					gl.Vertex(length * CurrentValues[0], length * CurrentValues[1], length * CurrentValues[2]);
					gl.End();
				}
				gl.LineWidth(1.0f);
			}
			// Everything after this point is drawn without the object's rotation: black reference
			// axes, their labels and the rotation axis.
			gl.PopMatrix();
			gl.Begin(1);
			gl.Color(0.0f, 0.0f, 0.0f);
			gl.Vertex(-2.0f, 0.0f, 0.0f);
			gl.Vertex(2.0f, 0.0f, 0.0f);
			gl.Vertex(0.0f, -2.0f, 0.0f);
			gl.Vertex(0.0f, 2.0f, 0.0f);
			gl.Vertex(0.0f, 0.0f, -2.0f);
			gl.Vertex(0.0f, 0.0f, 2.0f);
			gl.End();
			// Each label sits 1.8 along its axis with a small offset to each side, just inside the
			// black axis end at 2.
			CommandBuffer.CreateTextTexture(gl, 1.8f, 0.05f, -0.05f, Strings.Get(856), Color.Black, Color.PowderBlue);
			CommandBuffer.CreateTextTexture(gl, 0.05f, 1.8f, -0.05f, Strings.Get(859), Color.Black, Color.PowderBlue);
			CommandBuffer.CreateTextTexture(gl, 0.05f, -0.05f, 1.8f, Strings.Get(862), Color.Black, Color.PowderBlue);
			// angleAxisValues is also stored as a field here. The yellow line is the rotation axis
			// doubled. For example, an axis of (0, 0, 1) draws to (0, 0, 2).
			angleAxisValues = Calculator.GetAxis();
			gl.LineWidth(4.0f);
			float axisLength = 2.0f;
			gl.Begin(1);
			gl.Color(1.0f, 1.0f, 0.0f);
			gl.Vertex(0.0f, 0.0f, 0.0f);
			gl.Vertex(axisLength * angleAxisValues[0], axisLength * angleAxisValues[1], axisLength * angleAxisValues[2]);
			gl.End();
			gl.Flush();
		}
	}
}
