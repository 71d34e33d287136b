/*
 * Loads a delimited file of timed quaternion samples and drives their playback on the form.
 * LoadDataFile skips the header lines, then calls ReadDataRecord once per sample to fill
 * probeRecords, whose slot 0 is an empty placeholder. StartWorker, CancelProcessing and
 * FinishProcessing move playbackState between its stages and start or cancel PlaybackWorker.
 * SeekToSample takes the record at frameCount and works out the delay before it plays.
 * SetBusyState locks or unlocks the controls around a run, and AdvanceAnimation steps three demo
 * angles between their slider bounds.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace App
{
	public sealed partial class MainForm : Form
	{
		private void AdvanceAnimation()
		{
			// In this style each angle bounces between its bounds: on passing one it is clamped
			// there and its direction sign flips. Angle 1 uses only 95% of PositionTrackY's range,
			// so if Maximum is 90 it turns back at 85.5.
			if (AnimStyleB)
			{
				currentAngles[0] += rollDirection * AnimSpeed1;
				if (currentAngles[0] >= FirstAngleBar.Maximum)
				{
					currentAngles[0] = FirstAngleBar.Maximum;
					rollDirection *= -1;
				}
				else if(currentAngles[0] <= FirstAngleBar.Minimum)
				{
					currentAngles[0] = FirstAngleBar.Minimum;
					rollDirection *= -1;
				}

				currentAngles[1] += pitchDirection * AnimSpeed2;
				if (currentAngles[1] >= 0.95*PositionTrackY.Maximum)
				{
					currentAngles[1] = 0.95*PositionTrackY.Maximum;
					pitchDirection *= -1;
				}
				else if(currentAngles[1] <= 0.95 * PositionTrackY.Minimum)
				{
					currentAngles[1] = 0.95 * PositionTrackY.Minimum;
					pitchDirection *= -1;
				}

				currentAngles[2] += yawDirection * AnimSpeed3;
				if (currentAngles[2] >= PositionTrackZ.Maximum)
				{
					currentAngles[2] = PositionTrackZ.Maximum;
					yawDirection *= -1;
				}
				else if (currentAngles[2] <= PositionTrackZ.Minimum)
				{
					currentAngles[2] = PositionTrackZ.Minimum;
					yawDirection *= -1;
				}
			}
			else
			{
				// In this style each angle only increases and wraps from its top bound to its
				// bottom bound, so the motion is a sawtooth rather than a bounce.
				currentAngles[0] += AnimSpeed1;
				if(currentAngles[0] >= FirstAngleBar.Maximum)
					currentAngles[0] = FirstAngleBar.Minimum;

				currentAngles[1] += AnimSpeed2;
				if(currentAngles[1] >= 0.95 * PositionTrackY.Maximum)
					currentAngles[1] = 0.95 * PositionTrackY.Minimum;

				currentAngles[2] += AnimSpeed3;
				if (currentAngles[2] >= PositionTrackZ.Maximum)
					currentAngles[2] = PositionTrackZ.Minimum;
			}

			UpdateAxisLabels();
		}

		private void SetBusyState(bool a)
		{
			if(a)
			{
				// True locks the controls for a run and shows the progress controls. False undoes
				// this.
				Text = Strings.Get(11138) + Strings.Get(13385);

				ViewMenuExport.Enabled = false;

				// Tabpage의 가시성 제어
				if (MainTabs.TabPages.Contains(ExtraTab))
					MainTabs.TabPages.Remove(ExtraTab);

				// 모든 버튼 비활성화
				ResetValueLabels(null, null);
				FirstAngleBar.Enabled = false;
				PositionTrackY.Enabled = false;
				PositionTrackZ.Enabled = false;
				FirstAngleInput.Enabled = false;
				PositionInputY.Enabled = false;
				PositionInputX.Enabled = false;
				RotationTrackW.Enabled = false;
				RotationTrackX.Enabled = false;
				RotationTrackY.Enabled = false;
				RotationTrackZ.Enabled = false;

				// 진행 표시 컨트롤의 가시성을 제어
				ContentPanel.Show();
				ProgressLabel.Show();
				ProgressTrack.Show();
				ProgressPanel.Show();
				ProgressTextLabel.Show();

				LinkRelease.Enabled = false;
				LinkSupport.LinkColor = System.Drawing.Color.Crimson;
			}
			else
			{
				Text = Strings.Get(11138);

				ViewMenuExport.Enabled = true;

				// Tabpage의 가시성 제어
				if (!MainTabs.TabPages.Contains(ExtraTab))
					MainTabs.TabPages.Add(ExtraTab);
				MainTabs.Update();

				// 모든 버튼 활성화
				FirstAngleBar.Enabled = true;
				PositionTrackY.Enabled = true;
				PositionTrackZ.Enabled = true;
				FirstAngleInput.Enabled = true;
				PositionInputY.Enabled = true;
				PositionInputX.Enabled = true;
				RotationTrackW.Enabled = true;
				RotationTrackX.Enabled = true;
				RotationTrackY.Enabled = true;
				RotationTrackZ.Enabled = true;

				// 진행 표시 컨트롤의 가시성을 제어
				ContentPanel.Hide();
				ProgressLabel.Hide();
				ProgressTrack.Hide();
				ProgressPanel.Hide();
				ProgressTextLabel.Hide();

				// 수신 중이 아니라면 활성화
				if (!isListening)
					LinkRelease.Enabled = true;
				LinkSupport.LinkColor = System.Drawing.Color.Blue;
			}
		}
		private void StartWorker()
		{
			if (playbackState == StreamKind.Not_Opened)
				return;

			// A run starts only if at least one frame remains after frameCount.
			if (frameCount < ProbeIndex - 1)
			{
				playbackState = StreamKind.Saving;

				if (ProbeIndex == 0)
				{
					RangeMessage = Strings.Get(13428);
					MessageBox.Show(RangeMessage, Strings.Get(13537));
					return;
				}

				ContentLabelSubtitle.ForeColor = System.Drawing.Color.Blue;
				ContentLabelTitle.ForeColor = System.Drawing.Color.Gray;
				ContentLabelNote.ForeColor = System.Drawing.Color.Gray;
				LinkSupport.Enabled = false;
				LinkRelease.Enabled = false;

				linkHomepage.Enabled = false;
				linkContact.Enabled = false;
				linkHelp.Enabled = false;
				linkDonate.Enabled = false;
				// The loop pumps messages so that the worker's completion, which is raised on this
				// UI thread, can be handled while this method waits.
				if (PlaybackWorker.IsBusy)
				{
					PlaybackWorker.CancelAsync();
					// The worker stops only when it next looks at the request, and it must be idle
					// before it is started again.
					while (PlaybackWorker.IsBusy)
					{
						System.Threading.Thread.Sleep(0);
						Application.DoEvents();
					}
				}
				PlaybackWorker.RunWorkerAsync();
			}
		}
		private void CancelProcessing()
		{
			if (playbackState == StreamKind.Loading)
				return;

			// While the worker runs, only the Cancel state is recorded and cancellation is
			// requested. The reset below happens only on a call made when the worker is idle.
			if (PlaybackWorker.IsBusy)
			{
				playbackState = StreamKind.Cancel;
				PlaybackWorker.CancelAsync();
				return;
			}

			ContentLabelSubtitle.ForeColor = System.Drawing.Color.Gray;
			ContentLabelTitle.ForeColor = System.Drawing.Color.Blue;
			ContentLabelNote.ForeColor = System.Drawing.Color.Gray;
			frameCount = 0;
			sampleSpan = TimeSpan.Zero;
			// Restores the calculator to the orientation of the current record so that the display
			// and angles show that frame again.
			Calculator.CopyFrom(currentProbe.Quaternion);
			UpdateDisplay();
			RefreshAnglesFromModel();
			ContentLabelFooter.BackColor = System.Drawing.Color.Lavender;
			ContentLabelFooter.Text = sampleSpan.TotalSeconds.ToString(Strings.Get(865));

			//진행률 바 위치 원상복귀
			ProgressTrack.Value = frameCount;
			ProgressLabel.Text = frameCount.ToString();

			LinkSupport.Enabled = true;
			LinkRelease.Enabled = false;

			linkHomepage.Enabled = true;
			linkContact.Enabled = true;
			linkHelp.Enabled = true;
			linkDonate.Enabled = true;

			playbackState = StreamKind.Loading;
		}
		private void FinishProcessing()
		{
			if (playbackState == StreamKind.Loading)
				return;

			if (playbackState == StreamKind.Saved)
				return;

			// As with cancelling, a busy worker is only marked Finish and asked to stop. The Saved
			// state is set only when this runs with the worker idle.
			if (PlaybackWorker.IsBusy)
			{
				playbackState = StreamKind.Finish;
				PlaybackWorker.CancelAsync();
				return;
			}

			ContentLabelSubtitle.ForeColor = System.Drawing.Color.Gray;
			ContentLabelTitle.ForeColor = System.Drawing.Color.Gray;
			ContentLabelNote.ForeColor = System.Drawing.Color.Blue;
			LinkSupport.Enabled = false;
			LinkRelease.Enabled = false;

			linkHomepage.Enabled = false;
			linkContact.Enabled = false;
			linkHelp.Enabled = false;
			linkDonate.Enabled = false;

			playbackState = StreamKind.Saved;
		}
		private bool LoadDataFile()
		{
			ProbeIndex = 0;
			probeRecords.Clear();

			int ii;
			try
			{
				// Any reader left open by an earlier load is closed before the file is counted and
				// reopened.
				if (fileReader != null)
				{
					fileReader.Close();
					fileReader = null;
				}

				LineCount = CountLines(PlaybackFile);
				fileReader = new StreamReader(PlaybackFile);

				for (ii = 0; ii < PlaybackLinesHeader; ii++)
					fileReader.ReadLine();
			}
			catch (System.Exception e)
			{
				StatusMessage = 
					string.Format(Strings.Get(13572), PlaybackFile, e.ToString());
				
				IsPlaybackOn = false;
				ProbeIndex = 0;

				if (fileReader != null)
					fileReader.Close();

				fileReader = null;

				return false;
			}

			// The +1 reserves slot 0 for the placeholder. With 105 lines, 3 header lines and 2
			// tail lines, there are 100 data lines, so ProbeIndex is 101.
			ProbeIndex = (int)LineCount - PlaybackLinesHeader - PlaybackLinesTail + 1;

			if (ProbeIndex > MaxSampleCount)
			{
				StatusMessage = 
					string.Format(Strings.Get(13744), MaxSampleCount);
				
				MessageBox.Show(StatusMessage, Strings.Get(14048), 
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// After this cap, only MaxSampleCount - 1 records are read, and the rest of the
				// file is ignored.
				ProbeIndex = MaxSampleCount;	
			}

			if (ProbeIndex <= 0)
				return false;

			probeRecords.Capacity = ProbeIndex;

			// droppedFrames starts at the header line count and grows by one per record read,
			// giving the file position quoted in ReadDataRecord's error messages.
			droppedFrames = PlaybackLinesHeader;
			var item0 = new ProbeRecord();
			probeRecords.Add(item0);
			currentProbe = item0;	// the slider stands on frame 0 until a seek

			Cursor = Cursors.WaitCursor;

			// 파일에서 인덱스 1부터 읽어서 리스트에 추가
			for (ii = 1; ii < ProbeIndex; ii++)
			{
				ConversionSucceeded = ReadDataRecord();

				if (!ConversionSucceeded)
				{
					// An empty message means the file ran out of lines, so a generic message
					// replaces it. On any failure the whole load is discarded.
					if (StatusMessage == string.Empty)
						StatusMessage = string.Format(Strings.Get(14081));

					IsPlaybackOn = false;

					if (fileReader != null)
						fileReader.Close();
					fileReader = null;
					ProbeIndex = 0;
					probeRecords.Clear();

					Cursor = Cursors.Default;
					return false;
				}
			}

			Cursor = Cursors.Default;

			// The first record read from the file gives the first time (the placeholder's where
			// the file holds none), and the time of the last record sets the total playback span.
			FirstTime = probeRecords[Math.Min(1, ProbeIndex - 1)].Time;	// First Time
			LastTime = probeRecords[ProbeIndex - 1].Time;

			//진행률 바 초기화
			frameCount = 0;
			ProgressTrack.Minimum = 0;
			// One slider step per frame, including the placeholder.
			ProgressTrack.Maximum = ProbeIndex - 1;
			ProgressTrack.Value = frameCount;

			return true;
		}

		private bool ReadDataRecord() // 파일 1줄 읽기
		{
			var jj = new ProbeRecord();

			try
			{
				statusText = fileReader.ReadLine();
				if (statusText == null)
				{
					StatusMessage = string.Empty;
					return false;
				}
			}
			catch (System.Exception e)
			{
				if (fileReader.EndOfStream)
					StatusMessage = string.Empty;
				else
					StatusMessage = e.ToString();

				return false;
			}

			string[] item = statusText.Split(PlaybackDelimChar);
			// Field numbers count from 1, and the four quaternion fields occupy columns
			// PlaybackFieldQuaternion through PlaybackFieldQuaternion + 3. With
			// PlaybackFieldQuaternion set to 2, indices 1 to 4 are used, so at least 5 fields are
			// needed.
			if (item.Length < PlaybackFieldQuaternion + 3)
			{
				StatusMessage = 
					string.Format(Strings.Get(14186), droppedFrames + 1);
				return false;
			}

			int jjj = PlaybackFieldQuaternion - 1;

			double value;

			// double.TryParse without a format provider uses the current culture, so the decimal
			// separator follows system settings.
			ConversionSucceeded = double.TryParse(item[PlaybackFieldTime - 1], out value);

			if (!ConversionSucceeded)
			{
				StatusMessage = string.Format(Strings.Get(14390), droppedFrames);
				return false;
			}
			jj.Time = value;

			ConversionSucceeded = double.TryParse(item[jjj++], out value);
			if (!ConversionSucceeded)
			{
				StatusMessage = string.Format(Strings.Get(14507), droppedFrames);
				return false;
			}

			// The columns are read in the order W, X, Y, Z when the scalar comes first, and X, Y,
			// Z, W otherwise.
			if (PlaybackQuatScalarFirst)
			{
				jj.Quaternion.W = value;
			}
			else
			{
				jj.Quaternion.X = value;
			}

			ConversionSucceeded = double.TryParse(item[jjj++], out value);
			if (!ConversionSucceeded)
			{
				StatusMessage = string.Format(Strings.Get(14651), droppedFrames);
				return false;
			}
			if (PlaybackQuatScalarFirst)
			{
				jj.Quaternion.X = value;
			}
			else
			{
				jj.Quaternion.Y = value;
			}

			ConversionSucceeded = double.TryParse(item[jjj++], out value);
			if (!ConversionSucceeded)
			{
				StatusMessage = string.Format(Strings.Get(14795), droppedFrames);
				return false;
			}
			if (PlaybackQuatScalarFirst)
			{
				jj.Quaternion.Y = value;
			}
			else
			{
				jj.Quaternion.Z = value;
			}

			ConversionSucceeded = double.TryParse(item[jjj], out value);
			if (!ConversionSucceeded)
			{
				StatusMessage = string.Format(Strings.Get(14939), droppedFrames);
				return false;
			}
			if (PlaybackQuatScalarFirst)
			{
				jj.Quaternion.Z = value;
			}
			else
			{
				jj.Quaternion.W = value;
			}
			// Counted only after all five fields have parsed, so a failed line leaves the counter
			// where it was.
			droppedFrames++;

			probeRecords.Add(jj);	// copy를 리스트에 추가
			return true;
		}
		private bool SeekToSample()
		{
			if (frameCount >= ProbeIndex)
				return false;

			currentProbe = probeRecords[frameCount];
			if (Display == DisplayMode.Timer_Interval)
			{
				// In timer mode, the record's time is taken as seconds from currentTime.
				// retryCount is the gap in milliseconds from startTime to that instant, floored at
				// 0. If currentTime is 1 s after startTime and the record time is 0.25, retryCount
				// is 1250.
				deadband = currentProbe.Time;
				lastTickTime = currentTime.AddSeconds(deadband);
				retryCount = (int)(lastTickTime - startTime).TotalMilliseconds;
				if (retryCount < 0)
					retryCount = 0;
			}
			else
			{
				retryCount = PlaybackDelayTime;
			}

			// Ensures the current record holds a unit quaternion before it is used for display.
			if (!currentProbe.Quaternion.IsNormalized())
				currentProbe.Quaternion.Normalize();

			return true;
		}
	}
}
