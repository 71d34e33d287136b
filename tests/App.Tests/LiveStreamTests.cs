using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using RalviRia;
using Xunit;

namespace App.Tests
{
    public class LiveStreamTests
    {
        private static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>Builds the main window and starts listening on loopback as OpenLiveSettings does.</summary>
        private static MainForm StartLive(bool log = false, string folder = null)
        {
            return Ui.Run(() =>
            {
                RalviRia.Properties.Settings.Default.Reset();
                var form = new MainForm();
                form.Show();
                Ui.Pump(200);
                form.LocalAddress = IPAddress.Loopback;
                form.LocalPort = FreePort();
                form.IsLiveOn = true;
                form.IsLogOn = log;
                form.LogFolder = folder;
                Ui.Answer = DialogResult.OK;
                Ui.Call(form, "OpenLiveSettings", form, null);
                return form;
            });
        }

        private static void Stop(MainForm form)
        {
            Ui.Run(() =>
            {
                Ui.Call(form, "StopListening");
                var worker = Ui.Get<System.ComponentModel.BackgroundWorker>(form, "LiveWorker");
                for (var i = 0; i < 100 && worker.IsBusy; i++) Ui.Pump(20);
                Assert.False(worker.IsBusy);
                form.Close();
                form.Dispose();
            });
        }

        private static TcpClient Connect(MainForm form)
        {
            var c = new TcpClient();
            c.Connect(IPAddress.Loopback, form.LocalPort);
            c.GetStream().ReadTimeout = 3000;
            return c;
        }

        /// <summary>Sends one message; with split, the size goes out in two pieces a moment apart.</summary>
        private static void Send(TcpClient c, double time, double w, double x, double y, double z, bool split = false)
        {
            var ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, new QuatMessage { Time = time, q0 = w, q1 = x, q2 = y, q3 = z });
            var s = c.GetStream();
            var size = BitConverter.GetBytes((int)ms.Length);
            s.Write(size, 0, split ? 1 : 4);
            if (split) { s.Flush(); Thread.Sleep(200); s.Write(size, 1, 3); }
            s.Write(ms.ToArray(), 0, (int)ms.Length);
            s.Flush();
        }

        /// <summary>Pumps the window until the condition holds or two seconds pass.</summary>
        private static bool PumpUntil(Func<bool> done)
        {
            for (var i = 0; i < 100; i++)
            {
                if (done()) return true;
                Ui.Pump(20);
            }
            return done();
        }

        /// <summary>True when the server closed the connection (the read sees the end).</summary>
        private static bool Closed(TcpClient c)
        {
            try { return c.GetStream().Read(new byte[1], 0, 1) == 0; }
            catch (IOException) { return false; }
        }

        /// <summary>Quaternion of rotations about x, y and z in turn (degrees).</summary>
        private static double[] Quat(double a, double b, double c)
        {
            double[] qx = { Math.Cos(a * Math.PI / 360), Math.Sin(a * Math.PI / 360), 0, 0 };
            double[] qy = { Math.Cos(b * Math.PI / 360), 0, Math.Sin(b * Math.PI / 360), 0 };
            double[] qz = { Math.Cos(c * Math.PI / 360), 0, 0, Math.Sin(c * Math.PI / 360) };
            return Mul(Mul(qx, qy), qz);
        }

        private static double[] Mul(double[] p, double[] q)
        {
            return new[]
            {
                p[0] * q[0] - p[1] * q[1] - p[2] * q[2] - p[3] * q[3],
                p[0] * q[1] + p[1] * q[0] + p[2] * q[3] - p[3] * q[2],
                p[0] * q[2] - p[1] * q[3] + p[2] * q[0] + p[3] * q[1],
                p[0] * q[3] + p[1] * q[2] - p[2] * q[1] + p[3] * q[0],
            };
        }

        private static string Angles(MainForm f)
        {
            return string.Join(" ", new[] { "FirstAngleInput", "PositionInputY", "PositionInputX" }
                .Select(n => Ui.Get<MaskedTextBox>(f, n).Text));
        }

        [Fact]
        public void Live_WindowFollowsEachMessageAndWaitsForTheNextSender()
        {
            var form = StartLive();
            try
            {
                // The second sender's size arrives in two pieces.
                foreach (var angles in new[] { new double[] { 40, -25, 70 }, new double[] { -120, 10, -35 } })
                {
                    using (var c = Connect(form))
                    {
                        // Being connected alone leaves the shown rotation as it was.
                        Ui.Run(() =>
                        {
                            var shown = Ui.Get<TextBox>(form, "RotationTextW").Text;
                            Assert.True(PumpUntil(() => Ui.Get<Label>(form, "BannerCopyright").Text == "127.0.0.1"));
                            Ui.Pump(100);
                            Assert.Equal(shown, Ui.Get<TextBox>(form, "RotationTextW").Text);
                        });
                        var q = Quat(angles[0], angles[1], angles[2]);
                        Send(c, 0.5, q[0], q[1], q[2], q[3], angles[0] < 0);
                        var expected = string.Join(" ", angles.Select(a => a.ToString("F1")));
                        Ui.Run(() =>
                        {
                            Assert.True(PumpUntil(() => Angles(form) == expected), Angles(form) + " <> " + expected);
                            Assert.Equal(q[0].ToString("F4"), Ui.Get<TextBox>(form, "RotationTextW").Text);
                            Assert.Equal(q[1].ToString("F4"), Ui.Get<TextBox>(form, "RotationTextX").Text);
                            Assert.Equal(q[2].ToString("F4"), Ui.Get<TextBox>(form, "RotationTextY").Text);
                            Assert.Equal(q[3].ToString("F4"), Ui.Get<TextBox>(form, "RotationTextZ").Text);
                        });
                    }
                }
            }
            finally
            {
                Stop(form);
            }
        }

        [Theory]
        [InlineData(TransmitMsgType.StopUser, true, false)]
        [InlineData(TransmitMsgType.StopError, false, true)]
        [InlineData(TransmitMsgType.StopEnd, true, true)]
        public void Live_StopMessageAsksThenKeepsOrEndsTheConnection(TransmitMsgType type, bool ok, bool closes)
        {
            var form = StartLive();
            try
            {
                using (var c = Connect(form))
                {
                    Send(c, (double)type, 1, 0, 0, 0);
                    MessageDialog dialog = null;
                    for (var i = 0; i < 150 && dialog == null; i++)
                    {
                        Thread.Sleep(20);
                        dialog = Application.OpenForms.OfType<MessageDialog>().FirstOrDefault(d => d.Visible);
                    }
                    Assert.NotNull(dialog);
                    Assert.Equal(type == TransmitMsgType.StopEnd ? MessageDialog.MessageIcon.Information : MessageDialog.MessageIcon.Question, dialog.Icon);
                    dialog.Invoke((Action)(() => Ui.Call(dialog, ok ? "okButtonClick" : "cancelButtonClick", dialog, EventArgs.Empty)));
                    if (closes)
                    {
                        Assert.True(Closed(c));
                    }
                    else
                    {
                        Send(c, 0.5, 0, 0, 0, 1);
                        Ui.Run(() => Assert.True(PumpUntil(() => Ui.Get<TextBox>(form, "RotationTextZ").Text == 1.0.ToString("F4"))));
                    }
                }
            }
            finally
            {
                Stop(form);
            }
        }

        [Fact]
        public void Live_LogOnWritesEachMessageToTheLogFile()
        {
            var dir = Path.Combine(Path.GetTempPath(), "livelog" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var cwd = Environment.CurrentDirectory;
            // The file name comes from a hidden format string; a relative result lands in the
            // working directory, so both are the same folder here.
            Environment.CurrentDirectory = dir;
            var form = StartLive(true, dir);
            try
            {
                using (var c = Connect(form))
                {
                    foreach (var t in new[] { 1.25, 2.5, 3.75 })
                    {
                        Send(c, t, 1, 0, 0, 0);
                        Ui.Run(() => Ui.Pump(100));
                    }
                }
                Ui.Run(() => PumpUntil(() => Ui.Get<StreamWriter>(form, "logWriter") == null));
                var text = string.Join("\n", Directory.GetFiles(dir).Select(File.ReadAllText));
                foreach (var t in new[] { "1.250", "2.500", "3.750" })
                    Assert.Contains("Time=" + t, text);
            }
            finally
            {
                Stop(form);
                Environment.CurrentDirectory = cwd;
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void Live_MissingLogFolderIsRefusedWithAMessage()
        {
            Ui.Shown.Clear();
            var form = StartLive(true, Path.Combine(Path.GetTempPath(), "no" + Guid.NewGuid().ToString("N")));
            try
            {
                Assert.Contains(Ui.Shown, s => s.StartsWith("15512|"));
                Assert.False(form.IsLogOn);
            }
            finally
            {
                Stop(form);
            }
        }

        private static void SetDialog(SettingsDialog2 d, bool live, string port, string timeout, bool log, string folder)
        {
            Ui.Get<CheckBox>(d, "liveOnCheckBox").Checked = live;
            Ui.Get<TextBox>(d, "portTxtBx").Text = port;
            Ui.Get<TextBox>(d, "timeoutTxtBx").Text = timeout;
            Ui.Get<CheckBox>(d, "logOnCheckBox").Checked = log;
            Ui.Get<TextBox>(d, "logFolderTxtBx").Text = folder;
            Ui.Call(d, "okButtonClick", d, EventArgs.Empty);
        }

        [Fact]
        public void Settings_OkWritesTheLiveValuesAndTheySurviveARestart()
        {
            var dir = Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar);
            Ui.Run(() =>
            {
                RalviRia.Properties.Settings.Default.Reset();
                var form = new MainForm();
                form.Show();
                Ui.Pump(200);
                form.LocalPort = 4321;
                using (var d = new SettingsDialog2(form))
                {
                    d.Show();
                    Ui.Pump(50);
                    Assert.Equal("4321", Ui.Get<TextBox>(d, "portTxtBx").Text);
                    SetDialog(d, false, "6123", "750", true, dir);
                    Assert.Equal(DialogResult.OK, d.DialogResult);
                }
                form.Close();
                form.Dispose();

                form = new MainForm();
                form.Show();
                Ui.Pump(200);
                Assert.Equal(new object[] { 6123, 750, true, dir }, new object[] { form.LocalPort, form.ServerTimeout, form.IsLogOn, form.LogFolder });
                using (var d = new SettingsDialog2(form))
                {
                    d.Show();
                    Ui.Pump(50);
                    Assert.Equal("750", Ui.Get<TextBox>(d, "timeoutTxtBx").Text);
                    Assert.Equal(dir, Ui.Get<TextBox>(d, "logFolderTxtBx").Text);
                    Assert.True(Ui.Get<CheckBox>(d, "logOnCheckBox").Checked);
                    SetDialog(d, true, "6124", "750", false, dir);
                }
                Assert.True(form.IsLiveOn);
                Assert.False(form.IsLogOn);
                form.Close();
                form.Dispose();
                RalviRia.Properties.Settings.Default.Reset();
            });
        }

        [Theory]
        [InlineData("0", "100")]
        [InlineData("65536", "100")]
        [InlineData("12.5", "100")]
        [InlineData("5000", "x")]
        public void Settings_NotAWholePortOrTimeoutIsRefused(string port, string timeout)
        {
            Ui.Run(() =>
            {
                var form = new MainForm();
                form.Show();
                Ui.Pump(200);
                form.LocalPort = 4321;
                Ui.Shown.Clear();
                using (var d = new SettingsDialog2(form))
                {
                    d.Show();
                    Ui.Pump(50);
                    SetDialog(d, true, port, timeout, false, "");
                    Assert.Equal(DialogResult.None, d.DialogResult);
                    Assert.Single(Ui.Shown);
                }
                Assert.Equal(4321, form.LocalPort);
                Assert.False(form.IsLiveOn);
                form.Close();
                form.Dispose();
            });
        }
    }
}
