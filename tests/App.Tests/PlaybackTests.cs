using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// Playback of a quaternion data file: the settings dialog, LoadDataFile, the timing loop and
    /// the play / pause / stop labels.
    /// </summary>
    public class PlaybackTests
    {
        private static readonly string dir = Path.Combine(Path.GetTempPath(), "PlaybackTests");

        // Record k (1-based) is a rotation of 10*k degrees about z at time 0.1*(k-1) s.
        private static double[] Record(int k)
        {
            double h = k * 5 * Math.PI / 180;
            return new[] { 0.1 * (k - 1), Math.Cos(h), 0, 0, Math.Sin(h) };
        }

        private static string MakeFile(string name, int records, char delim, bool scalarFirst, params string[] tail)
        {
            Directory.CreateDirectory(dir);
            var lines = new[] { "header one", "header two" }.Concat(Enumerable.Range(1, records).Select(k =>
            {
                var r = Record(k);
                var q = scalarFirst ? new[] { r[1], r[2], r[3], r[4] } : new[] { r[2], r[3], r[4], r[1] };
                return string.Join(delim.ToString(), new[] { r[0] }.Concat(q).Select(v => v.ToString("R")));
            })).Concat(tail);
            var path = Path.Combine(dir, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        private static MainForm NewForm()
        {
            RalviRia.Properties.Settings.Default.Reset();
            var form = new MainForm();
            form.Show();
            Ui.Pump(200);
            return form;
        }

        // Sets the playback settings dialog as a user would and presses its OK button.
        private static void Settings(MainForm form, Action<SettingsDialog> set)
        {
            using (var d = new SettingsDialog(form))
            {
                d.Show();
                Ui.Pump(50);
                set(d);
                Ui.Call(d, "playbackSettingsOKButtonClick", d, EventArgs.Empty);
            }
        }

        private static void Click(MainForm form, string handler)
        {
            Ui.Call(form, handler, form, EventArgs.Empty);
        }

        private static void PumpUntil(Func<bool> done, int ms)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < ms)
                Ui.Pump(10);
        }

        private static void AssertShows(MainForm form, int k)
        {
            var r = Record(k);
            Assert.Equal(r[1], form.Calculator.W, 6);
            Assert.Equal(r[4], form.Calculator.Z, 6);
        }

        private static int Frame(MainForm form) { return Ui.Get<int>(form, "frameCount"); }

        private static StreamKind Mode(MainForm form) { return form.playbackState; }

        [Fact]
        public void Playback_LoadPlayStopAndOff()
        {
            var path = MakeFile("job.txt", 5, '\t', true);
            // The times are moved to start at 10 s, the first time the file info must show.
            File.WriteAllLines(path, File.ReadAllLines(path).Select((line, i) => i < 2 ? line : "1" + line));
            Ui.Run(() =>
            {
                var form = NewForm();
                Settings(form, d =>
                {
                    Ui.Get<RadioButton>(d, "mirroredOnRB").Checked = true;
                    Ui.Get<TextBox>(d, "playbackFileName").Text = path;
                    Ui.Get<RadioButton>(d, "playbackLockedRB").Checked = true;
                    Ui.Get<MaskedTextBox>(d, "playbackRateTxtBx").Text = "50";
                });
                Assert.Equal(20, form.PlaybackDelayTime);
                Ui.Call(form, "OpenPlaybackSettings", form, null);
                Ui.Pump(100);

                Assert.True(form.IsPlaybackOn, Ui.Get<string>(form, "StatusMessage"));
                Assert.True(Ui.Get<Panel>(form, "ContentPanel").Visible);
                Assert.False(Ui.Get<TabControl>(form, "MainTabs").TabPages.Contains(Ui.Get<TabPage>(form, "ExtraTab")));
                Assert.False(Ui.Get<TrackBar>(form, "FirstAngleBar").Enabled);
                Assert.Equal(5, Ui.Get<TrackBar>(form, "ProgressTrack").Maximum);

                Ui.Shown.Clear();
                Click(form, "ShowFileInfo");
                Ui.Pump(200);
                Assert.Equal(7u, form.LineCount);
                Assert.Equal(6, form.ProbeIndex);
                Assert.Equal(10.4, form.LastTime, 9);
                Assert.Single(Ui.Shown);
                Assert.Contains("|10|", Ui.Shown[0]);
                Assert.EndsWith("|10.4", Ui.Shown[0]);

                Click(form, "OnPlayClicked");
                PumpUntil(() => Mode(form) == StreamKind.Saved, 3000);
                Assert.Equal(StreamKind.Saved, Mode(form));
                Assert.Equal("5", Ui.Get<Label>(form, "ProgressLabel").Text);
                AssertShows(form, 5);

                Click(form, "OnStopClicked");
                Assert.Equal(StreamKind.Loading, Mode(form));
                Assert.Equal(0, Ui.Get<TrackBar>(form, "ProgressTrack").Value);
                Assert.Equal("0", Ui.Get<Label>(form, "ProgressLabel").Text);

                form.IsPlaybackOn = false;
                Ui.Call(form, "OpenPlaybackSettings", form, null);
                Ui.Pump(100);
                Assert.False(Ui.Get<Panel>(form, "ContentPanel").Visible);
                Assert.True(Ui.Get<TrackBar>(form, "FirstAngleBar").Enabled);
                form.Close();
                form.Dispose();
            });
        }
   
        // Sets the form's playback fields as OK in the dialog leaves them, then loads the file.
        private static MainForm Loaded(string path, DisplayMode mode, int delay)
        {
            var form = NewForm();
            form.PlaybackDelimChar = '\t';
            form.PlaybackFile = path;
            form.Display = mode;
            form.PlaybackDelayTime = delay;
            form.IsPlaybackOn = true;
            Ui.Call(form, "OpenPlaybackSettings", form, null);
            Assert.True(form.IsPlaybackOn);
            return form;
        }

        [Fact]
        public void PauseStopAndSlider_KeepOrResetTheFrame()
        {
            var path = MakeFile("states.txt", 30, '\t', true);
            Ui.Run(() =>
            {
                var form = Loaded(path, DisplayMode.Locked, 20);
                // The slider pressed at frame 0 before any Play, then played.
                Ui.Call(form, "PauseForSeek", form, null);
                Click(form, "OnPlayClicked");
                PumpUntil(() => Frame(form) >= 5, 3000);
                // Play pressed again while playing goes on playing.
                Click(form, "OnPlayClicked");
                Assert.True(Ui.Get<System.ComponentModel.BackgroundWorker>(form, "PlaybackWorker").IsBusy);
                Click(form, "OnPauseClicked");
                PumpUntil(() => Mode(form) == StreamKind.Saved, 1000);
                int k = Frame(form);
                Ui.Pump(200);
                Assert.Equal(StreamKind.Saved, Mode(form));
                Assert.Equal(k, Frame(form));

                Click(form, "OnPlayClicked");
                Ui.Pump(30);
                Assert.True(Frame(form) >= k);
                PumpUntil(() => Mode(form) == StreamKind.Saved, 3000);
                Assert.Equal(30, Frame(form));
                AssertShows(form, 30);

                Click(form, "OnStopClicked");
                Click(form, "OnPlayClicked");
                PumpUntil(() => Frame(form) >= 3, 3000);
                Click(form, "OnStopClicked");
                PumpUntil(() => Mode(form) == StreamKind.Loading, 1000);
                Assert.Equal(0, Frame(form));
                Assert.False(Ui.Get<System.ComponentModel.BackgroundWorker>(form, "PlaybackWorker").IsBusy);

                Click(form, "OnPlayClicked");
                PumpUntil(() => Frame(form) >= 3, 3000);
                Ui.Call(form, "PauseForSeek", form, null);
                PumpUntil(() => Mode(form) == StreamKind.Saved, 1000);
                Assert.Equal(StreamKind.Saved, Mode(form));
                var track = Ui.Get<TrackBar>(form, "ProgressTrack");
                track.Value = 20;
                Click(form, "OnFrameIndexChanged");
                AssertShows(form, 20);
                Click(form, "OnPlayClicked");
                Ui.Pump(30);
                Assert.True(Frame(form) >= 20);
                PumpUntil(() => Mode(form) == StreamKind.Saved, 3000);
                Assert.Equal(30, Frame(form));
                form.Close();
                form.Dispose();
            });
        }

        [Theory]
        [InlineData(DisplayMode.Locked, 1200, 2000)]
        [InlineData(DisplayMode.TimeField, 500, 1000)]
        public void Play_FollowsDelayOrTimeColumn(DisplayMode mode, int least, int most)
        {
            var path = MakeFile("rate.txt", 6, '\t', true);
            Ui.Run(() =>
            {
                var form = Loaded(path, mode, 200);
                var watch = Stopwatch.StartNew();
                Click(form, "OnPlayClicked");
                PumpUntil(() => Mode(form) == StreamKind.Saved, 4000);
                Assert.InRange(watch.ElapsedMilliseconds, least, most);
                Assert.Equal(6, Frame(form));
                form.Close();
                form.Dispose();
            });
        }

        [Theory]
        [InlineData("PauseForSeek")]
        [InlineData("OnPauseClicked")]
        public void TimeColumn_PlayAfterPauseGoesOnFromTheFrameOnTime(string pause)
        {
            var path = MakeFile("resume.txt", 11, '\t', true);
            Ui.Run(() =>
            {
                var form = Loaded(path, DisplayMode.TimeField, 20);
                Click(form, "OnPlayClicked");
                PumpUntil(() => Frame(form) >= 4, 3000);
                Ui.Call(form, pause, form, null);
                PumpUntil(() => Mode(form) == StreamKind.Saved, 1000);
                int k = Frame(form);
                Ui.Pump(300);
                var watch = Stopwatch.StartNew();
                Click(form, "OnPlayClicked");
                Ui.Pump(30);
                Assert.True(Frame(form) >= k);
                PumpUntil(() => Mode(form) == StreamKind.Saved, 3000);
                Assert.Equal(11, Frame(form));
                Assert.InRange(watch.ElapsedMilliseconds, (10 - k) * 100 - 50, (11 - k) * 100 + 300);
                form.Close();
                form.Dispose();
            });
        }
   
        [Fact]
        public void SettingsDialog_StoresTheChoices()
        {
            var path = MakeFile("dialog.csv", 3, ',', false);
            Ui.Run(() =>
            {
                var form = NewForm();
                Settings(form, d =>
                {
                    Ui.Get<RadioButton>(d, "mirroredOnRB").Checked = true;
                    Ui.Get<TextBox>(d, "playbackFileName").Text = path;
                    Ui.Get<RadioButton>(d, "commaDelimiterBtn").Checked = true;
                    Ui.Get<RadioButton>(d, "scalarLastRB").Checked = true;
                    Ui.Get<RadioButton>(d, "playbackTimeFieldRB").Checked = true;
                    Ui.Get<MaskedTextBox>(d, "quatFieldTxtBx").Text = "3";
                    Ui.Get<MaskedTextBox>(d, "headerLinesTxtBx").Text = "1";
                    Ui.Get<MaskedTextBox>(d, "tailLinesTxtBx").Text = "4";
                });
                Assert.True(form.IsPlaybackOn);
                Assert.Equal(path, form.PlaybackFile);
                Assert.Equal(',', form.PlaybackDelimChar);
                Assert.Equal(ColorSetting.Comma, form.Colors);
                Assert.False(form.PlaybackQuatScalarFirst);
                Assert.Equal(DisplayMode.TimeField, form.Display);
                Assert.Equal(3, form.PlaybackFieldQuaternion);
                Assert.Equal(1, form.PlaybackLinesHeader);
                Assert.Equal(4, form.PlaybackLinesTail);
                form.Close();
                form.Dispose();
            });
        }

        // A refused box is put back to the stored value; a refused file turns playback off. The
        // message boxes show only their caption to the test.
        [Theory]
        [InlineData("quatFieldTxtBx", "0", "19236", "2")]
        [InlineData("timeFieldTxtBx", "0", "19236", "1")]
        [InlineData("headerLinesTxtBx", "-1", "19236", "2")]
        [InlineData("tailLinesTxtBx", "-1", "19236", "0")]
        [InlineData("analysisInputDelimiterTxtBx", "-", "22270", ";")]
        [InlineData("playbackFileName", "", "19236", null)]
        [InlineData("playbackFileName", "/nonexistent/file.txt", "22184", null)]
        public void SettingsDialog_Refuses(string box, string text, string caption, string restored)
        {
            Ui.Run(() =>
            {
                var form = NewForm();
                form.PlaybackDelimChar = ';';
                Ui.Shown.Clear();
                string after = null;
                Settings(form, d =>
                {
                    Ui.Get<RadioButton>(d, "analysisInputOtherBtn").Checked = true;
                    Ui.Get<RadioButton>(d, "mirroredOnRB").Checked = true;
                    Ui.Get<RadioButton>(d, "playbackTimeFieldRB").Checked = true;
                    var c = Ui.Get<TextBoxBase>(d, box);
                    c.Text = text;
                    Ui.Pump(200);
                    after = c.Text;
                });
                Assert.Contains(Ui.Shown, m => m.StartsWith(caption));
                if (restored != null)
                    Assert.Equal(restored, after);
                else
                    Assert.False(form.IsPlaybackOn);
                form.Close();
                form.Dispose();
            });
        }

        // Cases replace record 3 (file line 5) of a five-record file; two header lines.
        [Theory]
        [InlineData('\t', true, 0, null, null)]
        [InlineData(',', false, 1, null, null)]
        [InlineData(' ', true, 0, "x 1 0 0 0", "14390")]
        [InlineData('\t', true, 0, "0.2\t1\t0\t0", "14186")]
        [InlineData(',', false, 1, "0.2,0,0,z,1", "14795")]
        public void LoadDataFile_ReadsRecordsOrNamesTheBadLine(char delim, bool first, int tail, string bad, string message)
        {
            var path = MakeFile("parse.txt", 5, delim, first, Enumerable.Repeat("end", tail).ToArray());
            if (bad != null)
            {
                var lines = File.ReadAllLines(path);
                lines[4] = bad;
                File.WriteAllLines(path, lines);
            }
            Ui.Run(() =>
            {
                var form = NewForm();
                form.PlaybackFile = path;
                form.PlaybackDelimChar = delim;
                form.PlaybackQuatScalarFirst = first;
                form.PlaybackLinesTail = tail;
                bool loaded = (bool)Ui.Call(form, "LoadDataFile");
                Ui.Get<StreamReader>(form, "fileReader")?.Close();
                Ui.Set(form, "fileReader", null);
                if (message == null)
                {
                    Assert.True(loaded);
                    Assert.Equal(6, form.ProbeIndex);
                    Assert.Equal(0.4, form.LastTime, 9);
                    var last = Ui.Get<System.Collections.Generic.List<ProbeRecord>>(form, "probeRecords")[5].Quaternion;
                    Assert.Equal(Record(5)[1], last.W, 9);
                    Assert.Equal(Record(5)[4], last.Z, 9);
                }
                else
                {
                    Assert.False(loaded);
                    Assert.Equal(0, form.ProbeIndex);
                    Assert.Equal(message, Ui.Get<string>(form, "StatusMessage"));
                }
                form.Close();
                form.Dispose();
            });
        }
    }
}
