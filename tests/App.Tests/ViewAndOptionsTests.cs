using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using Settings = RalviRia.Properties.Settings;

namespace App.Tests
{
    /// <summary>
    /// The animation, the 3D view, the options dialog and its settings, and the read-out window,
    /// each driven through the main window's own handlers.
    /// </summary>
    public class ViewAndOptionsTests
    {
        [DllImport("libGL.so.1")]
        private static extern void glReadPixels(int x, int y, int width, int height, uint format, uint type, byte[] pixels);

        private static double[] Angles(MainForm form)
        {
            return (double[])Ui.Get<double[]>(form, "currentAngles").Clone();
        }

        /// <summary>
        /// Opens the options dialog through its link; <paramref name="edit"/> works on the loaded
        /// dialog, which the shared closer then closes with OK. A try the closer ended first
        /// (nothing edited, so nothing changed) is repeated.
        /// </summary>
        private static void UseOptionsDialog(MainForm form, Action<SettingsForm> edit)
        {
            for (int attempt = 0; attempt < 10; attempt++)
            {
                bool done = false;
                var timer = new Timer { Interval = 1 };
                timer.Tick += (s, e) =>
                {
                    var dialog = form.OwnedForms.OfType<SettingsForm>().FirstOrDefault();
                    if (dialog == null || done || dialog.comboRow1.SelectedIndex < 0)
                        return;
                    done = true;
                    edit(dialog);
                };
                timer.Start();
                try { Ui.Call(form, "OpenOptionsDialog", null, null); }
                // Under Mono the closer may end the dialog before its modal loop has started.
                catch (System.Reflection.TargetInvocationException ex) when (ex.InnerException is ObjectDisposedException) { done = false; }
                timer.Dispose();
                if (done)
                    return;
            }
            throw new Exception("the options dialog was never reached");
        }

        /// <summary>Calls the form's mouse handler of that name (Control has same-named ones).</summary>
        private static void Mouse(MainForm form, string handler, MouseButtons button, int x, int y, int delta = 0)
        {
            typeof(MainForm).GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
                null, new[] { typeof(object), typeof(MouseEventArgs) }, null)
                .Invoke(form, new object[] { null, new MouseEventArgs(button, 0, x, y, delta) });
        }

        [Fact]
        public void AnimationItem_StartsTheTimer_AndTheStopLinkStopsIt()
        {
            Ui.WithForm(form =>
            {
                var timer = Ui.Get<Timer>(form, "RefreshTimer");
                Ui.Call(form, "ToggleAnimation", null, EventArgs.Empty);
                Assert.True(timer.Enabled);
                Assert.True(Ui.Get<LinkLabel>(form, "LinkDocumentation").Visible);
                Ui.Pump(400);

                // Default speeds 5, 0, 2 in wrap style: each tick moves the angles by them.
                double[] a = Angles(form);
                double ticks = (a[0] + 30) / 5;
                Assert.True(ticks >= 1);
                Assert.Equal(30.0, a[1]);
                Assert.Equal(-30 + 2 * ticks, a[2], 6);
                var q = Quaternion.FromEulerAngles(a[0], a[1], a[2], EdgeFlagState.Degrees, ns_quaternion.RotationOrder.Xyz);
                Assert.Equal(q.W, form.Calculator.W, 6);
                Assert.Equal(q.X, form.Calculator.X, 6);

                Ui.Call(form, "OnStopAnimationClicked", null, null);
                Assert.False(timer.Enabled);
                Assert.False(Ui.Get<LinkLabel>(form, "LinkDocumentation").Visible);
                double[] stopped = Angles(form);
                Ui.Pump(200);
                Assert.Equal(stopped, Angles(form));
            });
        }

        [Theory]
        // Wrap: past the maximum an angle jumps to the minimum; pitch keeps to 95% of its bar.
        [InlineData(false, 178, 84, 179, -180, -85.5, -180, -175, -85.5 + 3, -180 + 2)]
        // Bounce: clamped at the limit, then the next tick goes back the other way.
        [InlineData(true, 178, 84, 179, 180, 85.5, 180, 175, 82.5, 178)]
        public void AnimationTick_WrapsOrBounces(bool bounce, double a0, double a1, double a2,
            double e0, double e1, double e2, double f0, double f1, double f2)
        {
            Ui.WithForm(form =>
            {
                form.AnimStyleB = bounce;
                form.AnimSpeed2 = 3;
                var angles = Ui.Get<double[]>(form, "currentAngles");
                angles[0] = a0; angles[1] = a1; angles[2] = a2;
                form.IsAnimating = true;
                try
                {
                    Ui.Call(form, "OnAnimationTimerTick", null, EventArgs.Empty);
                    Assert.Equal(new[] { e0, e1, e2 }, Angles(form));
                    Ui.Call(form, "OnAnimationTimerTick", null, EventArgs.Empty);
                    Assert.Equal(new[] { f0, f1, f2 }, Angles(form));
                    Assert.Equal(f0.ToString("F1"), Ui.Get<MaskedTextBox>(form, "FirstAngleInput").Text);
                }
                finally { form.IsAnimating = false; }
            });
        }

        [Fact]
        public void View_DragRotates_RightDragAndWheelZoomWithinLimits_DoubleClickResets()
        {
            Ui.WithForm(form =>
            {
                Mouse(form, "OnMouseDown", MouseButtons.Left, 100, 100);
                Mouse(form, "OnMouseMove", MouseButtons.Left, 120, 110);
                Assert.Equal(25f + 7f, Ui.Get<float>(form, "rotationX"), 3);
                Assert.Equal(15f + 14f, Ui.Get<float>(form, "rotationY"), 3);
                Mouse(form, "OnMouseMove", MouseButtons.Left, 120, 400);
                Assert.Equal(80f, Ui.Get<float>(form, "rotationX"));

                Mouse(form, "OnMouseMove", MouseButtons.Right, 120, 380);
                Assert.Equal(1.2f, Ui.Get<float>(form, "speedZ"), 3);
                Mouse(form, "OnMouseMove", MouseButtons.Right, 1000, 0);
                Assert.Equal(3f, Ui.Get<float>(form, "speedZ"));
                Mouse(form, "OnMouseWheel", MouseButtons.None, 0, 0, -120 * 50);
                Assert.Equal(0.3f, Ui.Get<float>(form, "speedZ"));
                Mouse(form, "OnMouseWheel", MouseButtons.None, 0, 0, 120);
                Assert.Equal(0.396f, Ui.Get<float>(form, "speedZ"), 3);

                Ui.Call(form, "OnResetClick", null, EventArgs.Empty);
                Assert.Equal(25f, Ui.Get<float>(form, "rotationX"));
                Assert.Equal(15f, Ui.Get<float>(form, "rotationY"));
                Assert.Equal(1f, Ui.Get<float>(form, "speedZ"));
            });
        }

        [Fact]
        public void View_EveryShapeOfTheOptionsDraws()
        {
            Ui.WithForm(form =>
            {
                var view = Ui.Get<ExportOptions>(form, "GlView");
                int shown = Ui.Shown.Count;
                Func<ViewSettings, int> drawn = shape =>
                {
                    form.Shape = shape;
                    Assert.True(view.Buffer.Instance().MakeCurrent());
                    Ui.Call(form, "RenderScene", view, null);
                    int w = view.ClientSize.Width, h = view.ClientSize.Height;
                    var pixels = new byte[w * h * 4];
                    glReadPixels(0, 0, w, h, 0x1908, 0x1401, pixels);
                    int count = 0;
                    for (int i = 0; i < pixels.Length; i += 4)
                        if (Math.Abs(pixels[i] - 176) > 8 || Math.Abs(pixels[i + 1] - 224) > 8 || Math.Abs(pixels[i + 2] - 230) > 8)
                            count++;
                    return count;
                };
                int axesOnly = drawn((ViewSettings)9);
                foreach (ViewSettings shape in new[] { ViewSettings.None, ViewSettings.Sphere, ViewSettings.Triangle, ViewSettings.Cube })
                    Assert.True(drawn(shape) > axesOnly + 2000, shape + " draws nothing");
                Assert.Equal(shown, Ui.Shown.Count);
            });
        }
            [Fact]
        public void OptionsDialog_ChangesTheOptions()
        {
            Ui.WithForm(form =>
            {
                UseOptionsDialog(form, d =>
                {
                    d.comboRow1.SelectedIndex = 3;
                    d.comboRow2.SelectedIndex = 1;
                    d.comboRow3.SelectedIndex = 2;
                    d.comboRow4.SelectedIndex = 0;
                    d.radioChoiceB.Checked = true;
                    d.comboLevelA.SelectedIndex = 7;
                    d.comboLevelB.SelectedIndex = 1;
                    d.comboLevelC.SelectedIndex = 4;
                    d.checkBoxOption.Checked = true;
                    d.selectedColor = Color.FromArgb(51, 102, 255);
                    d.comboMode.SelectedIndex = 2;
                    d.comboAxis.SelectedIndex = 2;
                    d.maskedAmount.Text = "3";
                    d.comboLimit.SelectedItem = "0.00001";
                    Ui.Get<RadioButton>(d, "notAffectControlCapability").Checked = true;
                    d.radioModeOn.Checked = true;
                });
                Assert.Equal(3, form.AngleDecimals);
                Assert.Equal("-30.000", Ui.Get<MaskedTextBox>(form, "FirstAngleInput").Text);
                Assert.Equal(2, form.DecimalQuat);
                Assert.Equal(form.Calculator.W.ToString("F2"), Ui.Get<TextBox>(form, "RotationTextW").Text);
                Assert.Equal(3, form.DecimalDcm);
                Assert.Equal(0, form.DecimalVector);
                Assert.True(form.AnimStyleB);
                Assert.Equal(new[] { 7, 1, 4 }, new[] { form.AnimSpeed1, form.AnimSpeed2, form.AnimSpeed3 });
                Assert.True(form.PlotVector);
                Assert.Equal(0.2f, Ui.Get<float>(form, "VectorRed"), 4);
                Assert.Equal(ViewSettings.Triangle, form.Shape);
                Assert.Equal(3, form.Axis3D);
                Assert.Equal(0.3, Ui.Get<double>(form, "Radius"), 6);
                Assert.Equal(1e-5, form.DcmTolerance, 12);
                Assert.False(form.OrderChange);
                Assert.True(form.ShowAxes);
            });
        }

        [Fact]
        public void OptionsDialog_ResetLinkRestoresTheDefaults()
        {
            Ui.WithForm(form =>
            {
                form.AngleDecimals = 4; form.DecimalQuat = 6; form.AnimStyleB = true; form.AnimSpeed1 = 9;
                form.PlotVector = true; form.ShowAxes = true; form.OrderChange = false;
                form.Shape = ViewSettings.Cube; form.Axis3D = 3; MainForm.Lod3D = 3;
                form.VectorColor = Color.Red;
                form.DcmTolerance = 1e-5; form.Calculator.SetTolerance(1e-5);
                int angleIndex = -1;
                UseOptionsDialog(form, d =>
                {
                    Ui.Call(d, "linkReset_LinkClicked", null, null);
                    angleIndex = d.comboRow1.SelectedIndex;
                });
                Assert.Equal(1, angleIndex);
                Assert.Equal(1, form.AngleDecimals);
                Assert.Equal(4, form.DecimalQuat);
                Assert.False(form.AnimStyleB);
                Assert.Equal(5, form.AnimSpeed1);
                Assert.False(form.PlotVector);
                Assert.False(form.ShowAxes);
                Assert.True(form.OrderChange);
                Assert.Equal(ViewSettings.None, form.Shape);
                Assert.Equal(1, form.Axis3D);
                Assert.Equal(1.5, MainForm.Lod3D);
                Assert.Equal(Color.FromArgb(255, 240, 245).ToArgb(), form.VectorColor.ToArgb());
                Assert.Equal(1e-3, form.DcmTolerance, 12);
                Assert.Equal(1e-3, form.Calculator.GetTolerance(), 12);
            });
        }

        [Fact]
        public void Options_SurviveARestart()
        {
            Ui.WithForm(first =>
            {
                first.AngleDecimals = 3; first.DecimalQuat = 2; first.DecimalDcm = 6; first.DecimalVector = 0;
                first.AnimStyleB = true; first.AnimSpeed1 = 7; first.AnimSpeed2 = 1; first.AnimSpeed3 = 4;
                first.PlotVector = true; first.ShowAxes = true; first.OrderChange = false;
                first.VectorColor = Color.FromArgb(51, 102, 255);
                first.Shape = ViewSettings.Triangle; first.Axis3D = 2; MainForm.Lod3D = 3;
                first.DcmTolerance = Math.Pow(10.0, -5);
                first.Close();
                Settings.Default.Reload();
                MainForm.Lod3D = 1.5;
                using (var form = new MainForm())
                {
                    Assert.Equal(new[] { 3, 2, 6, 0 }, new[] { form.AngleDecimals, form.DecimalQuat, form.DecimalDcm, form.DecimalVector });
                    Assert.True(form.AnimStyleB);
                    Assert.Equal(new[] { 7, 1, 4 }, new[] { form.AnimSpeed1, form.AnimSpeed2, form.AnimSpeed3 });
                    Assert.True(form.PlotVector);
                    Assert.True(form.ShowAxes);
                    Assert.False(form.OrderChange);
                    Assert.Equal(Color.FromArgb(51, 102, 255).ToArgb(), form.VectorColor.ToArgb());
                    Assert.Equal(0.2f, Ui.Get<float>(form, "VectorRed"), 4);
                    Assert.Equal(ViewSettings.Triangle, form.Shape);
                    Assert.Equal(2, form.Axis3D);
                    Assert.Equal(3.0, MainForm.Lod3D);
                    Assert.Equal(1e-5, form.DcmTolerance, 12);
                    form.Show();
                    Ui.Pump(100);
                    Assert.Equal("-30.000", Ui.Get<MaskedTextBox>(form, "FirstAngleInput").Text);
                    form.Close();
                }
            });
        }

        [Fact]
        public void ReadOutWindow_ShowsLiveValues_ClosingItBringsTheMainWindowBack()
        {
            Ui.WithForm(form =>
            {
                var globe = Ui.Get<GlobeForm>(form, "chartRenderer");
                Ui.Call(form, "ToggleAnimation", null, EventArgs.Empty);
                Ui.Call(form, "SwitchToSecondaryWindow", null, null);
                Assert.False(form.Visible);
                Assert.True(globe.Visible);
                Ui.Pump(300);
                double[] a = Angles(form);
                Assert.NotEqual(-30.0, a[0]);
                Assert.Equal(a[0].ToString("F1"), globe.AngleTextX.Text);
                Assert.Equal(a[2].ToString("F1"), globe.AngleTextZ.Text);
                Assert.Equal(form.Calculator.W.ToString("F4"), globe.QuaternionTextW.Text);
                Assert.Equal(form.Calculator.Z.ToString("F4"), globe.QuaternionTextZ.Text);
                Ui.Call(form, "OnStopAnimationClicked", null, null);

                globe.Close();
                Ui.Pump(50);
                Assert.True(form.Visible);
                Assert.False(globe.Visible);

                Ui.Call(form, "SwitchToSecondaryWindow", null, null);
                form.Close();
                Ui.Pump(50);
                Assert.True(globe.IsDisposed);
            });
        }
    }
}
