/*
 * Runs two background workers behind the form: a timing loop that steps through samples with a
 * fixed pause between them, and a receive loop that accepts one TCP client at a time and reads
 * messages until the connection ends. Neither worker touches controls directly; each calls
 * ReportProgress and leaves the UI work to its progress handler. The timing loop then spins until
 * that handler sets isRecording back to true, so each sample is drawn before the next one starts.
 * Completion handlers finish or cancel the run and restore the controls, and logWriter is shared
 * by the log helpers and the stop and disconnect paths.
 */
namespace App {
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

public sealed partial class MainForm : Form {
/// <summary>
/// The first pass (frameCount 0) sets all three timestamps to one instant and seeks sample 1. The
/// loop then walks frameCount up to ProbeIndex - 1, and any failed seek shows a message and cancels
/// the worker.
/// </summary>
private void RunTimingLoop(object sender, DoWorkEventArgs e){var worker = sender as BackgroundWorker;if(frameCount == 0){currentTime
= DateTime.UtcNow;startTime = endTime = currentTime;++frameCount;
ConversionSucceeded = SeekToSample();if(!ConversionSucceeded){RangeMessage = string.Format(
Strings.Get(15083), frameCount,
StatusMessage);MessageBox.Show(RangeMessage,Strings.Get(12361),
MessageBoxButtons.OK,MessageBoxIcon.Exclamation);e.Cancel = true;return;}}for(var index=frameCount;index<ProbeIndex;++index){frameCount = index;ConversionSucceeded = SeekToSample();if(!ConversionSucceeded){RangeMessage = string.Format
(Strings.Get(15083), frameCount, StatusMessage);MessageBox.Show(RangeMessage,Strings.Get(12361),
MessageBoxButtons.OK,MessageBoxIcon.Exclamation);e.Cancel = true;return;}
// The pause is split into SampleIntervalMs chunks so cancellation is checked between them. For
// example, retryCount 250 and SampleIntervalMs 100 give two 100 ms sleeps, each followed by a
// check, and then a final 50 ms sleep. SampleIntervalMs must be nonzero, or the division throws.
if(worker.CancellationPending){e.Cancel = true;return;}var fullSleeps=retryCount/SampleIntervalMs;var remainder=retryCount%
SampleIntervalMs;for(var i=0;i<fullSleeps;++i){Thread.Sleep(SampleIntervalMs);if(worker.CancellationPending){e.Cancel = true;return;}}
// elapsedSpan is measured from the end of the previous iteration. sampleSpan is measured from
// currentTime, which is set only on the first pass.
Thread.Sleep(remainder);startTime = DateTime.UtcNow;elapsedSpan = startTime - 
endTime;sampleSpan = startTime - currentTime;
// Despite its name, elapsedSeconds holds milliseconds. In AutoWheelSpinner mode it is the total
// run time minus deadband, scaled by MillisecondsPerSecond. In any other mode it is how far the
// measured pause overran retryCount: a 262 ms gap with retryCount 250 gives 12.
endTime = startTime;var mode=Display;elapsedSeconds
=(mode==DisplayMode.AutoWheelSpinner ? MillisecondsPerSecond * (sampleSpan.TotalSeconds - deadband):
elapsedSpan.TotalMilliseconds-retryCount);var deviation=Math.Abs(elapsedSeconds);var limit=HalfScale;
// isRecording is cleared before reporting progress. The loop below busy-waits until
// OnTimingProgress sets it again on the UI thread, or until cancellation is requested.
if(deviation > limit){isInitialized= true;}else{isInitialized= false;}isRecording= false;worker.ReportProgress(1);while(true){
var done=isRecording;if(done){break;}if(worker.CancellationPending){e.Cancel = true;return;}}}}
/// <summary>
/// Runs on the UI thread. It shows the current probe's quaternion, and frameCount must lie within
/// ProgressTrack's range. Setting isRecording at the end releases the waiting worker.
/// </summary>
private void OnTimingProgress(object sender, ProgressChangedEventArgs e){var progress=e.ProgressPercentage;Calculator.CopyFrom(currentProbe.Quaternion);UpdateDisplay();
RefreshAnglesFromModel();ProgressTrack.Value = frameCount;ProgressLabel.Text = frameCount.ToString();
ContentLabelFooter.Text = sampleSpan.TotalSeconds.ToString(Strings.Get(865));if(isInitialized)
{ContentLabelFooter.BackColor = Color.LightCoral;}else{ContentLabelFooter.BackColor = Color.Lavender;} isRecording= true;}
/// <summary>
/// On cancellation, only the Finish and Cancel playback states trigger an action; any other state
/// leaves everything as it is.
/// </summary>
private void OnTimingCompleted(object sender, RunWorkerCompletedEventArgs e){if(e.Cancelled){switch(playbackState){case StreamKind.Finish:FinishProcessing();
break;case StreamKind.Cancel:CancelProcessing();break;}}else if(e.Error != null){RangeMessage
= string.Format(Strings.Get(15194), frameCount, e.Error.ToString());MessageBox.Show(RangeMessage,
Strings.Get(12361),MessageBoxButtons.OK,MessageBoxIcon.Exclamation);}else{FinishProcessing();}}
/// <summary>
/// The Contains checks keep ExtraTab from being removed or added twice when this is called again
/// with the same value.
/// </summary>
private void SetRunningState(bool running){var title=Strings.Get(11138);if(running){Text = title+Strings.Get(15315);ViewMenuExport.Enabled
= false;if(MainTabs.TabPages.Contains(ExtraTab)){MainTabs.TabPages.Remove(ExtraTab);}
FirstAngleBar.Enabled = false;PositionTrackY.Enabled = false;PositionTrackZ.Enabled = false;FirstAngleInput.Enabled
= false;PositionInputY.Enabled = false;PositionInputX.Enabled = false;RotationTrackW.Enabled = false;RotationTrackX.Enabled
= false;RotationTrackY.Enabled = false;RotationTrackZ.Enabled = false;LinkSupport.Enabled = false;LinkRelease.LinkColor
= Color.Crimson;StatusBarPanel.Show();}else{Text = title;ViewMenuExport.Enabled = true;if(!MainTabs.TabPages.Contains(ExtraTab))
{MainTabs.TabPages.Add(ExtraTab);}MainTabs.Update();FirstAngleBar.Enabled = true;PositionTrackY.Enabled
= true;PositionTrackZ.Enabled = true;FirstAngleInput.Enabled = true;PositionInputY.Enabled = true;PositionInputX.Enabled
= true;RotationTrackW.Enabled = true;RotationTrackX.Enabled = true;RotationTrackY.Enabled = true;RotationTrackZ.Enabled
= true;LinkSupport.Enabled = true;LinkRelease.LinkColor = Color.Blue;StatusBarPanel.Hide();}}
/// <summary>
/// Returns true at once if the listener is already running. Otherwise it clears the previous
/// connection details, and turns logging off when the log folder is missing.
/// </summary>
private bool StartListening(){if(IsListenerStarted){return true;}remoteIp = IPAddress.None;BufferSize = 
int.MinValue;BannerCopyright.Text = string.Empty;BannerAuthor.Text = string.Empty;LogoCaption.Text = string.Empty;StatusBarLabel.ForeColor
= Color.Crimson;if(IsLogOn && !Directory.Exists(LogFolder)){StatusMessage = 
Strings.Get(15356);MessageBox.Show(StatusMessage,Strings.Get(15512),MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
// The listener accepts a backlog of one pending connection. The formatter's binder is set before
// the worker can use it.
IsLogOn = false;}try{listener = new TcpListener(LocalAddress,LocalPort);
var created=listener;if(created == null){StatusMessage = Strings.Get(15541);return false;}listener.Start(1); 
formatter = new BinaryFormatter();formatter.Binder = new TypeBinder();} catch(Exception ex){StatusMessage = ex.Message;return false;}
// If LiveWorker is still busy, the new listener is stopped and IsListenerStarted stays false, so
// the caller can try again later.
if(LiveWorker.IsBusy){listener.Stop();StatusMessage = Strings.Get(15596);return false;}LiveWorker.RunWorkerAsync();IsListenerStarted = true;return true;}
/// <summary>
/// listener is cleared even when Stop throws. Cancellation is only requested here; the worker exits
/// at its next check.
/// </summary>
private void StopListening(){if(!IsListenerStarted){return;}try{listener.Stop();listener = null;}
catch(Exception){listener = null;}IsListenerStarted = false;if(LiveWorker.IsBusy){LiveWorker.CancelAsync();Thread.Sleep(0);}}
/// <summary>
/// Each pass handles one client and resets the per-connection fields first. A failed accept ends
/// the worker after reporting Disconnect, unless it was cancelled.
/// </summary>
private void ReceiveLoop(object sender, DoWorkEventArgs e){for(;;){client = null;networkStream = null;
memoryStream = null;if(LiveWorker.CancellationPending){e.Cancel = true;return;}
StatusMessage = Strings.Get(15715);ConversionSucceeded = AcceptClient();if(!ConversionSucceeded){if(LiveWorker.CancellationPending)
{e.Cancel = true;return;}LiveWorker.ReportProgress((int)RalviRia.TransmitMsgType.Disconnect);Thread.Sleep(0);return;}isReceiving=client.Connected;
if(!isReceiving){StatusMessage = Strings.Get(15780);MessageBox.Show(
StatusMessage,Strings.Get(15879),MessageBoxButtons.OK,MessageBoxIcon.Hand);LiveWorker.ReportProgress((int)RalviRia.TransmitMsgType.Disconnect);
Thread.Sleep(0);return;}if(!networkStream.CanRead){StatusMessage = Strings.Get(15946);
MessageBox.Show(StatusMessage,Strings.Get(15879),MessageBoxButtons.OK,MessageBoxIcon.Hand);
// Fresh buffers and a fresh memory stream are made for each connection. ReceiveMessage is called
// until it returns false, then the loop goes back to accept another client.
CloseConnection();LiveWorker.ReportProgress((int)RalviRia.TransmitMsgType.Disconnect);Thread.Sleep(0);return;}sendBuffer = new byte[4];ackBuffer = new byte[1024];
memoryStream = new MemoryStream();messageLength = 0;var keepReading=true;StatusMessage = string.Empty;
for(;keepReading;){keepReading = ReceiveMessage();}LiveWorker.ReportProgress((int)RalviRia.TransmitMsgType.Disconnect);Thread.Sleep(0);CloseConnection();}}
/// <summary>
/// The progress value is a code. 0 marks a connection ready to read with no timeout, and 1 marks a
/// live stream that uses TimeoutMs. The stop codes and Disconnect close the log. The 1 branch has
/// no return, so unless 1 matches one of the TransmitMsgType codes, it also runs the quaternion
/// update at the end.
/// </summary>
private void OnReceiveProgress(object sender, ProgressChangedEventArgs e){var progress=e.ProgressPercentage;if(progress == 0){BannerCopyright.Text
= remoteIp.ToString();BannerAuthor.Text = BufferSize.ToString();LogoCaption.Text = messageLength.ToString();
StatusBarLabel.ForeColor = Color.ForestGreen;HintLabel.ForeColor = Color.Crimson;IsReady = true;
IsConnected = false;networkStream.ReadTimeout = Timeout.Infinite;return;}if(progress == 1){StatusBarLabel.ForeColor = Color.ForestGreen;
HintLabel.ForeColor = Color.ForestGreen;IsReady = true;IsConnected = true;
networkStream.ReadTimeout = TimeoutMs;}if(progress == (int)RalviRia.TransmitMsgType.StopEnd
|| progress == (int)RalviRia.TransmitMsgType.StopError || progress == (int)RalviRia.TransmitMsgType.StopUser){HintLabel.ForeColor = Color.Crimson;IsReady = true;IsConnected = false;
networkStream.ReadTimeout = Timeout.Infinite;messageLength = 0;if(IsLogOn && logWriter != null)
{logWriter.Close();logWriter = null;}return;}if(progress == (int)RalviRia.TransmitMsgType.Disconnect){messageLength = 0;if(IsLogOn 
&& logWriter != null){logWriter.Close();logWriter = null;}StatusBarLabel.ForeColor
= Color.Crimson;HintLabel.ForeColor = Color.Crimson;BannerCopyright.Text = string.Empty;BannerAuthor.Text = string.Empty;
// Any other code is shown as a count, and pendingQuatMessage is copied into Calculator component
// by component.
LogoCaption.Text = string.Empty;IsReady = false;IsConnected = false;return;}LogoCaption.Text
= progress.ToString();Calculator.W = pendingQuatMessage.q0;Calculator.X = 
pendingQuatMessage.q1;Calculator.Y = pendingQuatMessage.q2;Calculator.Z =
pendingQuatMessage.q3;UpdateDisplay();RefreshAnglesFromModel();if(chartRenderer.Visible)
{UpdateAxisLabels();}}
private void OnReceiveCompleted(object sender, RunWorkerCompletedEventArgs e){IsLiveOn = false;SetRunningState(IsLiveOn);}
/// <summary>
/// The file name carries a UTC time stamp. If the file can't be opened, Yes turns logging off and
/// still returns true, while No returns false.
/// </summary>
private bool OpenLogFile(){var now=DateTime.UtcNow;var stamp=now.ToString(Strings.Get(16173));
var path=string.Format(Strings.Get(16204),LogFolder,stamp);try{logWriter = new StreamWriter(path);
}catch(Exception ex){if(logWriter != null){logWriter.Close();}logWriter = null;StatusMessage = 
Strings.Get(16245) +ex.Message + Strings.Get(16302);var answer=MessageBox.Show(
StatusMessage,Strings.Get(15512),MessageBoxButtons.YesNo,MessageBoxIcon.Question);if(answer==DialogResult.Yes)
{IsLogOn = false;return true;}return false;}RangeMessage = string.Format(Strings.Get(16438), 
VersionText, stamp);WriteLogLine(RangeMessage);return true;}
/// <summary>
/// Each line is flushed at once. After a write error the writer is closed and cleared, so later
/// calls return without writing.
/// </summary>
private void WriteLogLine(string line){var writer=logWriter;if(writer == null){return;}try{logWriter.WriteLine(line);logWriter.Flush();
}catch(Exception ex){logWriter.Close();logWriter = null;StatusMessage = 
Strings.Get(16513)+ex.ToString()+ Strings.Get(16588);MessageBox.Show(StatusMessage,Strings.Get(16641),
MessageBoxButtons.OK,MessageBoxIcon.Exclamation);}}}}
