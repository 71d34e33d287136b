/*
 * Event handlers for a form that converts rotations between Euler angles, quaternion, DCM and
 * angle-axis forms. Edit handlers pass a fixed component index to update methods, and the reset
 * handlers mark the form as not calculated. The two mode handlers show or hide label and cell
 * controls for the chosen source or target type, set captions from Strings, and pick a text
 * format. The source handler also rebuilds the target list. Shared fields include SourceType,
 * OutputType, rotationOrder, the input and output rotation orders, and currentAngles.
 * SetConnectionState(true) is called only after a conversion succeeds.
 */
using System;
using System.Text;
using System.Security;
using System.Resources;
using System.Windows.Forms;

namespace App
{
	public sealed partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The second and third angle boxes pass a fixed index of 1 or 2.
		/// </summary>
		private void OnSecondAngleTextChanged(object sender , System.EventArgs e)
		{
			UpdateAngleFromInput(  1   )  ;
		}

		/// <summary>
		/// Same pattern with index 2, so each box's index must match the slot its value is meant to
		/// update.
		/// </summary>
		private void OnThirdAngleTextChanged(object sender , System.EventArgs e)
		{
			UpdateAngleFromInput(  2   )  ;
		}

		/// <summary>
		/// The quaternion boxes pass a fixed index from 0 to 3.
		/// </summary>
		private void OnQuatWTextChanged(object sender , System.EventArgs e)
		{
			// Indices follow the handler order W, X, Y, Z, so the W box maps to slot 0 and Z to
			// slot 3.
			UpdateScaledBars(    0    )  ;
		}

		private void OnQuatXTextChanged(object sender , System.EventArgs e)
		{
			UpdateScaledBars(    1    )  ;
		}

		private void OnQuatYTextChanged(object sender , System.EventArgs e)
		{
			UpdateScaledBars(    2    )  ;
		}

		private void OnQuatZTextChanged(object sender , System.EventArgs e)
		{
			UpdateScaledBars(    3    )  ;
		}

		/// <summary>
		/// The vector boxes pass a fixed index from 0 to 2.
		/// </summary>
		private void OnVectorXTextChanged(object sender , System.EventArgs e)
		{
			// X, Y and Z map to slots 0, 1 and 2 in that order.
			UpdateVectorComponent(    0   )  ;
		}

		private void OnVectorYTextChanged(object sender , System.EventArgs e)
		{
			UpdateVectorComponent(    1   )  ;
		}

		private void OnVectorZTextChanged(object sender , System.EventArgs e)
		{
			UpdateVectorComponent(    2   )  ;
		}

		/// <summary>
		/// All ten reset handlers run the same two calls, so a change to one has to be repeated in
		/// the other nine.
		/// </summary>
		private void OnFirstFieldReset(object sender , System.EventArgs e)
		{
			// The false argument matches the calls in the target-mode handler. AngleFormat is
			// passed here whatever the current target type is.
			SetAllTextFields(false,AngleFormat)  ;
			// Any edit clears the calculated state. Only OnCalculateClicked sets it back to true.
			SetConnectionState(false)  ;
		}

		private void OnSecondFieldReset(object sender , System.EventArgs e)
		{
			SetAllTextFields(false,AngleFormat)  ;
			SetConnectionState(false)  ;
		}

		private void OnThirdFieldReset(object sender , System.EventArgs e)
		{
			SetAllTextFields(false,AngleFormat)  ;
			SetConnectionState(false)  ;
		}

		private void OnFourthFieldReset(object sender , System.EventArgs e)
		{
			SetAllTextFields(false,AngleFormat)  ;
			SetConnectionState(false)  ;
		}

		private void OnFifthFieldReset(object sender , System.EventArgs e)
		{
			SetAllTextFields(false,AngleFormat)  ;
			SetConnectionState(false)  ;
		}

		private void OnSixthFieldReset(object sender , System.EventArgs e)
		{
			SetAllTextFields(false,AngleFormat)  ;
			SetConnectionState(false)  ;
		}

		private void OnSeventhFieldReset(object sender , System.EventArgs e)
		{
			SetAllTextFields(false,AngleFormat)  ;
			SetConnectionState(false)  ;
		}

		private void OnEighthFieldReset(object sender , System.EventArgs e)
		{
			SetAllTextFields(false,AngleFormat)  ;
			SetConnectionState(false)  ;
		}

		private void OnNinthFieldReset(object sender , System.EventArgs e)
		{
			SetAllTextFields(false,AngleFormat)  ;
			SetConnectionState(false)  ;
		}

		private void OnTenthFieldReset(object sender , System.EventArgs e)
		{
			SetAllTextFields(false,AngleFormat)  ;
			SetConnectionState(false)  ;
		}

		private void OnRotationOrderChanged(object sender , System.EventArgs e)
		{
			// The cast relies on the combo's item order matching the RotationOrder values.
			// OnRotationOrderCycleClicked writes the inverse cast back into SelectedIndex.
			rotationOrder = (ns_quaternion.RotationOrder)ScaleUnitCombo.SelectedIndex ;
			linkHomepage.Focus(  )  ;
			ApplyRotationOrderRanges(rotationOrder)  ;
			// When OrderChange is set, the angles are reread from the model and the early return
			// skips RecalculateRotation. Otherwise only the recalculation runs.
			if(   OrderChange )
			{
				RefreshAnglesFromModel(  )  ;
				return;
			}
			RecalculateRotation(  )  ;
		}

		private void OnConvertModeChanged(object sender , System.EventArgs e)
		{
			// Unboxes the selected item, so PresetCombo must hold ConvertList values. A null
			// selection would throw here.
			SourceType = (ns_quaternion.ConvertList)PresetCombo.SelectedItem ;
			// The AngleAxis case moves this label to offsetOrigin. Resetting it first puts the
			// label back when any other type is chosen.
			StatusLabelHost.Location = positionOrigin ;
			// Euler shows three cells, Quaternion and AngleAxis show four (cells 00 to 02 plus
			// InputValue3), and DCM shows all nine cells with every label hidden. Any value
			// without a case, such as MakeSelection, changes no controls.
			switch(SourceType)
			{
				default:
					break;
				case ns_quaternion.ConvertList.EulerAngles:
					StatusLabelHost.Show(  )  ;
					StatusLabelHost.Text=Strings.GetString(  856  )  ;
					StatusLabelPort.Show(  )  ;
					StatusLabelLatency.Hide(  )  ;
					StatusLabelPort.Text=Strings.GetString(  859  )  ;
					StatusLabelUptime.Show(  )  ;
					StatusLabelPackets.Hide(  )  ;
					StatusLabelUptime.Text=Strings.GetString(  862  )  ;
					StatusLabelErrors.Hide(  )  ;
					StatusLabelFps.Hide(  )  ;
					InputCell00.Show(  )  ;
					InputCell01.Show(  )  ;
					InputCell02.Show(  )  ;
					InputValue3.Hide(  )  ;
					InputCell10.Hide(  )  ;
					InputCell11.Hide(  )  ;
					InputCell12.Hide(  )  ;
					InputCell20.Hide(  )  ;
					InputCell21.Hide(  )  ;
					InputCell22.Hide(  )  ;
					StatusGroup.Text=Strings.GetString(  8189  )  ;
					SetAllTextFields(true,AngleFormat)  ;
					break;
				// Captions 856, 859 and 862 move down one label here, with 3714 taking the first
				// label.
				case ns_quaternion.ConvertList.Quaternion:
					StatusLabelHost.Show(  )  ;
					StatusLabelHost.Text=Strings.GetString(  3714  )  ;
					StatusLabelPort.Show(  )  ;
					StatusLabelLatency.Show(  )  ;
					StatusLabelPort.Text=Strings.GetString(  856  )  ;
					StatusLabelUptime.Show(  )  ;
					StatusLabelPackets.Show(  )  ;
					StatusLabelUptime.Text=Strings.GetString(  859  )  ;
					StatusLabelErrors.Show(  )  ;
					StatusLabelFps.Show(  )  ;
					StatusLabelErrors.Text=Strings.GetString(  862  )  ;
					InputCell00.Show(  )  ;
					InputCell01.Show(  )  ;
					InputCell02.Show(  )  ;
					InputValue3.Show(  )  ;
					InputCell10.Hide(  )  ;
					InputCell11.Hide(  )  ;
					InputCell12.Hide(  )  ;
					InputCell20.Hide(  )  ;
					InputCell21.Hide(  )  ;
					InputCell22.Hide(  )  ;
					StatusGroup.Text=Strings.GetString(  12390  )  ;
					SetAllTextFields(true,ValueFormat)  ;
					break;
				case ns_quaternion.ConvertList.DCM:
					StatusLabelHost.Hide(  )  ;
					StatusLabelPort.Hide(  )  ;
					StatusLabelLatency.Hide(  )  ;
					StatusLabelUptime.Hide(  )  ;
					StatusLabelPackets.Hide(  )  ;
					StatusLabelErrors.Hide(  )  ;
					StatusLabelFps.Hide(  )  ;
					InputCell00.Show(  )  ;
					InputCell01.Show(  )  ;
					InputCell02.Show(  )  ;
					InputValue3.Hide(  )  ;
					InputCell10.Show(  )  ;
					InputCell11.Show(  )  ;
					InputCell12.Show(  )  ;
					InputCell20.Show(  )  ;
					InputCell21.Show(  )  ;
					InputCell22.Show(  )  ;
					StatusGroup.Text=Strings.GetString(  12427  )  ;
					SetAllTextFields(true,MatrixFormat)  ;
					break;
				case ns_quaternion.ConvertList.AngleAxis:
					StatusLabelHost.Show(  )  ;
					StatusLabelHost.Text=Strings.GetString(  12450  )  ;
					StatusLabelHost.Location = offsetOrigin ;
					StatusLabelPort.Show(  )  ;
					StatusLabelLatency.Show(  )  ;
					StatusLabelPort.Text=Strings.GetString(  12473  )  ;
					StatusLabelUptime.Show(  )  ;
					StatusLabelPackets.Show(  )  ;
					StatusLabelUptime.Text=Strings.GetString(  12476  )  ;
					StatusLabelErrors.Show(  )  ;
					StatusLabelFps.Show(  )  ;
					StatusLabelErrors.Text=Strings.GetString(  12479  )  ;
					InputValue3.Show(  )  ;
					InputCell01.Show(  )  ;
					InputCell02.Show(  )  ;
					InputCell00.Show(  )  ;
					InputCell10.Hide(  )  ;
					InputCell11.Hide(  )  ;
					InputCell12.Hide(  )  ;
					InputCell20.Hide(  )  ;
					InputCell21.Hide(  )  ;
					InputCell22.Hide(  )  ;
					StatusGroup.Text=Strings.GetString(  12482  )  ;
					SetAllTextFields(true,AngleFormat)  ;
					break;
			}
			// The input Euler order combo and its hint label are only useful for an Euler source,
			// so they are hidden for every other type.
			if(   SourceType == ns_quaternion.ConvertList.EulerAngles )
			{
				ConnectionProtocolCombo.Show(  )  ;
				ConnectionProtocolCombo.Show(  )  ;
				SensorHintLabel.Show(  )  ;
			}
			else
			{
				ConnectionProtocolCombo.Hide(  )  ;
				ConnectionProtocolCombo.Hide(  )  ;
				SensorHintLabel.Hide(  )  ;
			}
			// Rebuilds the target list from the current source, in ascending order of the enum's
			// underlying values.
			ConnectionPortCombo.Items.Clear(  )  ;
			// Equivalent to a foreach over the enum values. The finally block disposes the
			// enumerator only if it supports IDisposable.
			System.Collections.IEnumerator enumerator = System.Enum.GetValues( typeof(ns_quaternion.ConvertList) ).GetEnumerator(  )  ;
			try
			{
				while(   enumerator.MoveNext(  )  )
				{
					ns_quaternion.ConvertList value = (ns_quaternion.ConvertList)enumerator.Current;
					if(   value == ns_quaternion.ConvertList.MakeSelection )
						continue;
					// Skips the source type itself unless it is EulerAngles. Euler to Euler stays
					// available, presumably to change rotation order. Example: a Quaternion source
					// lists no Quaternion target.
					if(   value == (ns_quaternion.ConvertList)PresetCombo.SelectedItem && value != ns_quaternion.ConvertList.EulerAngles )
						continue;
					ConnectionPortCombo.Items.Add( value )  ;
				}
			}
			finally
			{
				System.IDisposable disposable = enumerator as System.IDisposable;
				if(  disposable != null   )
				{
					disposable.Dispose(  )  ;
				}
			}
			// The break makes this loop run at most once, like an if. When the old target equals
			// the new source, the first item of the rebuilt list becomes OutputType.
			while(   SourceType == OutputType )
			{
				ConnectionPortCombo.SelectedIndex = 0 ;
				OutputType = (ns_quaternion.ConvertList)ConnectionPortCombo.SelectedItem ;
				break;
			}
			// A new source invalidates any earlier result.
			SetConnectionState(false)  ;
			linkContact.Focus(  )  ;
		}

		private void OnTargetConvertModeChanged(object sender , System.EventArgs e)
		{
			// Mirrors the source handler on the output controls, using false in SetAllTextFields.
			// It does not rebuild any list.
			OutputType = (ns_quaternion.ConvertList)ConnectionPortCombo.SelectedItem ;
			// Undoes the offsetOrigin move that the AngleAxis case makes, as in the source
			// handler.
			SensorLabelBattery.Location = rotationOrigin ;
			switch(OutputType)
			{
				default:
					break;
				case ns_quaternion.ConvertList.EulerAngles:
					SensorLabelBattery.Show(  )  ;
					SensorLabelBattery.Text=Strings.GetString(  856  )  ;
					SensorLabelHumidity.Show(  )  ;
					SensorLabelMag.Hide(  )  ;
					SensorLabelHumidity.Text=Strings.GetString(  859  )  ;
					SensorLabelPressure.Show(  )  ;
					SensorLabelGyro.Hide(  )  ;
					SensorLabelPressure.Text=Strings.GetString(  862  )  ;
					SensorLabelTemp.Hide(  )  ;
					SensorLabelAccel.Hide(  )  ;
					OutputCell00.Show(  )  ;
					OutputCell01.Show(  )  ;
					OutputCell02.Show(  )  ;
					OutputValue3.Hide(  )  ;
					OutputCell10.Hide(  )  ;
					OutputCell11.Hide(  )  ;
					OutputCell12.Hide(  )  ;
					OutputCell20.Hide(  )  ;
					OutputCell21.Hide(  )  ;
					OutputCell22.Hide(  )  ;
					SensorGroup.Text=Strings.GetString(  12519  )  ;
					SetAllTextFields(false,AngleFormat)  ;
					break;
				case ns_quaternion.ConvertList.Quaternion:
					SensorLabelBattery.Show(  )  ;
					SensorLabelBattery.Text=Strings.GetString(  3714  )  ;
					SensorLabelHumidity.Show(  )  ;
					SensorLabelMag.Show(  )  ;
					SensorLabelHumidity.Text=Strings.GetString(  856  )  ;
					SensorLabelPressure.Show(  )  ;
					SensorLabelGyro.Show(  )  ;
					SensorLabelPressure.Text=Strings.GetString(  859  )  ;
					SensorLabelTemp.Show(  )  ;
					SensorLabelAccel.Show(  )  ;
					SensorLabelTemp.Text=Strings.GetString(  862  )  ;
					OutputCell00.Show(  )  ;
					OutputCell01.Show(  )  ;
					OutputCell02.Show(  )  ;
					OutputValue3.Show(  )  ;
					OutputCell10.Hide(  )  ;
					OutputCell11.Hide(  )  ;
					OutputCell12.Hide(  )  ;
					OutputCell20.Hide(  )  ;
					OutputCell21.Hide(  )  ;
					OutputCell22.Hide(  )  ;
					SensorGroup.Text=Strings.GetString(  6818  )  ;
					SetAllTextFields(false,ValueFormat)  ;
					break;
				case ns_quaternion.ConvertList.DCM:
					SensorLabelBattery.Hide(  )  ;
					SensorLabelHumidity.Hide(  )  ;
					SensorLabelMag.Hide(  )  ;
					SensorLabelPressure.Hide(  )  ;
					SensorLabelGyro.Hide(  )  ;
					SensorLabelTemp.Hide(  )  ;
					SensorLabelAccel.Hide(  )  ;
					OutputCell00.Show(  )  ;
					OutputCell01.Show(  )  ;
					OutputCell02.Show(  )  ;
					OutputValue3.Hide(  )  ;
					OutputCell10.Show(  )  ;
					OutputCell11.Show(  )  ;
					OutputCell12.Show(  )  ;
					OutputCell20.Show(  )  ;
					OutputCell21.Show(  )  ;
					OutputCell22.Show(  )  ;
					SensorGroup.Text=Strings.GetString(  12562  )  ;
					SetAllTextFields(false,MatrixFormat)  ;
					break;
				case ns_quaternion.ConvertList.AngleAxis:
					SensorLabelBattery.Show(  )  ;
					SensorLabelBattery.Text=Strings.GetString(  12450  )  ;
					SensorLabelBattery.Location = offsetOrigin ;
					SensorLabelHumidity.Show(  )  ;
					SensorLabelMag.Show(  )  ;
					SensorLabelHumidity.Text=Strings.GetString(  12473  )  ;
					SensorLabelPressure.Show(  )  ;
					SensorLabelGyro.Show(  )  ;
					SensorLabelPressure.Text=Strings.GetString(  12476  )  ;
					SensorLabelTemp.Show(  )  ;
					SensorLabelAccel.Show(  )  ;
					SensorLabelTemp.Text=Strings.GetString(  12479  )  ;
					OutputCell00.Show(  )  ;
					OutputCell01.Show(  )  ;
					OutputCell02.Show(  )  ;
					OutputValue3.Show(  )  ;
					OutputCell10.Hide(  )  ;
					OutputCell11.Hide(  )  ;
					OutputCell12.Hide(  )  ;
					OutputCell20.Hide(  )  ;
					OutputCell21.Hide(  )  ;
					OutputCell22.Hide(  )  ;
					SensorGroup.Text=Strings.GetString(  12587  )  ;
					SetAllTextFields(false,AngleFormat)  ;
					break;
			}
			// The output Euler order combo only appears for an Euler target.
			if(   OutputType == ns_quaternion.ConvertList.EulerAngles )
			{
				SensorRateCombo.Show(  )  ;
				SensorRateCombo.Show(  )  ;
				SensorUnitLabel.Show(  )  ;
			}
			else
			{
				SensorRateCombo.Hide(  )  ;
				SensorRateCombo.Hide(  )  ;
				SensorUnitLabel.Hide(  )  ;
			}
			SetConnectionState(false)  ;
			linkContact.Focus(  )  ;
		}

		private void OnFirstEulerOrderChanged(object sender , System.EventArgs e)
		{
			// Same index-to-enum cast rule as the rotation order combo. This combo is only visible
			// for an Euler source.
			InputRotationOrder = (ns_quaternion.RotationOrder)ConnectionProtocolCombo.SelectedIndex ;
			SetAllTextFields(false,AngleFormat)  ;
			SetConnectionState(false)  ;
			linkContact.Focus(  )  ;
		}

		private void OnSecondEulerOrderChanged(object sender , System.EventArgs e)
		{
			// Output-side counterpart of the handler above, reading SensorRateCombo.
			OutputRotationOrder = (ns_quaternion.RotationOrder)SensorRateCombo.SelectedIndex ;
			SetAllTextFields(false,AngleFormat)  ;
			SetConnectionState(false)  ;
			linkContact.Focus(  )  ;
		}

		private void OnCalculateClicked(object sender , System.EventArgs e)
		{
			try
			{
				// SetConnectionState(true) runs only if ConvertAndShow returns without throwing. A
				// failure leaves the state false.
				ConvertAndShow(  )  ;
				SetConnectionState(true)  ;
				linkContact.Focus(  )  ;
			}
			catch( System.Exception ex  )
			{
				// Shows the full exception text, including the stack trace, in an error box titled
				// from Strings.
				System.Windows.Forms.MessageBox.Show( ex.ToString(  ) ,Strings.GetString(  12626  ), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand )  ;
				return;
			}
		}

		private void OnClearClicked(object sender , System.EventArgs e)
		{
			// Passes null sender and args, so ResetValueLabels has to work without them.
			ResetValueLabels( null , null )  ;
		}

		private void OnNegateAnglesClicked(object sender , System.EventArgs e)
		{
			// Negates the three angles in place, for example (30, -45, 90) becomes (-30, 45, -90).
			// Only the labels are refreshed; RecalculateRotation is not called.
			currentAngles[	0 ] *= -1.0 ;
			currentAngles[	1 ] *= -1.0 ;
			currentAngles[	2 ] *= -1.0 ;
			UpdateAxisLabels(  )  ;
		}

		private void OnRotationOrderCycleClicked(object sender , System.EventArgs e)
		{
			// Each order maps to its reverse (Xyz and Zyx, Yzx and Xzy, Zxy and Yxz), so two
			// clicks restore the starting order. An order without a case is left unchanged.
			switch(rotationOrder)
			{
				default:
					break;
				case ns_quaternion.RotationOrder.Xyz:
					rotationOrder = ns_quaternion.RotationOrder.Zyx ;
					break;
				case ns_quaternion.RotationOrder.Yzx:
					rotationOrder = ns_quaternion.RotationOrder.Xzy ;
					break;
				case ns_quaternion.RotationOrder.Zxy:
					rotationOrder = ns_quaternion.RotationOrder.Yxz ;
					break;
				case ns_quaternion.RotationOrder.Zyx:
					rotationOrder = ns_quaternion.RotationOrder.Xyz ;
					break;
				case ns_quaternion.RotationOrder.Yxz:
					rotationOrder = ns_quaternion.RotationOrder.Zxy ;
					break;
				case ns_quaternion.RotationOrder.Xzy:
					rotationOrder = ns_quaternion.RotationOrder.Yzx ;
					break;
			}
			// Writing SelectedIndex keeps the combo in step with the field, using the same cast
			// that OnRotationOrderChanged reads back.
			ScaleUnitCombo.SelectedIndex = (int)rotationOrder ;
		}

		private void OnReverseOrderAndNegateClicked(object sender , System.EventArgs e)
		{
			// Calls both handlers directly with null arguments. Neither handler reads its
			// arguments.
			OnRotationOrderCycleClicked( null , null )  ;
			OnNegateAnglesClicked( null , null )  ;
		}

		private void OnCopyAnglesClicked(object sender , System.EventArgs e)
		{
			// Copies each double element by value, so later changes to currentAngles leave
			// eulerOption.Values unchanged. Values needs at least three elements.
			eulerOption.Values[	0 ] = currentAngles[	0 ] ;
			eulerOption.Values[	1 ] = currentAngles[	1 ] ;
			eulerOption.Values[	2 ] = currentAngles[	2 ] ;
		}
	}
}
