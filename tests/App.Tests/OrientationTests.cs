using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using ns_quaternion;
using Xunit;

namespace App.Tests
{
    /// <summary>The main tab's Euler, quaternion, DCM and vector panels following each other.</summary>
    public class OrientationTests
    {
        private static string Text(MainForm form, string name) { return Ui.Get<Control>(form, name).Text; }
        private static void Type(MainForm form, string name, string text) { Ui.Get<Control>(form, name).Text = text; }
        private static void Click(MainForm form, string item) { Ui.Get<ToolStripMenuItem>(form, item).PerformClick(); }

        private static void AssertShows(MainForm form, Quaternion q)
        {
            Assert.Equal(q.W, form.Calculator.W, 6);
            Assert.Equal(q.X, form.Calculator.X, 6);
            Assert.Equal(q.Y, form.Calculator.Y, 6);
            Assert.Equal(q.Z, form.Calculator.Z, 6);
            Assert.Equal(q.W.ToString("F4"), Text(form, "RotationTextW"));
            Assert.Equal(q.Z.ToString("F4"), Text(form, "RotationTextZ"));
            Assert.Equal((int)(1000 * q.X), Ui.Get<TrackBar>(form, "RotationTrackX").Value);
            var m = new Quaternion(q).ToRotationMatrix();
            Assert.Equal(m[0, 1].ToString("F5"), Text(form, "CalibrationText2"));
            Assert.Equal(m[2, 0].ToString("F5"), Text(form, "CalibrationText7"));
            var v = new Quaternion(q).RotateVector(new double[] { 1, 0, 0 }, false);
            Assert.Equal(v[1].ToString("F3"), Text(form, "VectorOutputY"));
        }

        [Fact]
        public void EulerBarAndTypedAngle_UpdateQuaternionDcmAndVector()
        {
            Ui.WithForm(form =>
            {
                Ui.Get<TrackBar>(form, "FirstAngleBar").Value = 45;
                Ui.Call(form, "OnXSliderChanged", null, EventArgs.Empty);
                Assert.Equal("45.0", Text(form, "FirstAngleInput"));
                AssertShows(form, Quaternion.FromEulerAngles(45, 30, -30, EdgeFlagState.Degrees, RotationOrder.Xyz));

                Type(form, "PositionInputX", "12.5");
                Assert.Equal(12, Ui.Get<TrackBar>(form, "PositionTrackZ").Value);
                AssertShows(form, Quaternion.FromEulerAngles(45, 30, 12.5, EdgeFlagState.Degrees, RotationOrder.Xyz));
            });
        }

        [Theory]
        [InlineData("120")]
        [InlineData("abc")]
        public void TypedAngle_OutOfRangeOrNotANumber_IsRefusedAndTheLastAngleComesBack(string typed)
        {
            Ui.WithForm(form =>
            {
                int before = Ui.Shown.Count;
                Type(form, "PositionInputY", typed);
                Assert.True(Ui.Shown.Count > before);
                Assert.Equal("30.0", Text(form, "PositionInputY"));
                Assert.Equal(30, Ui.Get<TrackBar>(form, "PositionTrackY").Value);
                AssertShows(form, Quaternion.FromEulerAngles(-30, 30, -30, EdgeFlagState.Degrees, RotationOrder.Xyz));
            });
        }

        [Fact]
        public void QuaternionBar_SetsThatComponent_KeepsUnit_AndUpdatesTheAngles()
        {
            Ui.WithForm(form =>
            {
                Ui.Get<TrackBar>(form, "RotationTrackX").Value = 500;
                Ui.Call(form, "OnQuatXSliderChanged", null, EventArgs.Empty);

                var q = form.Calculator;
                Assert.Equal(0.5, q.X, 9);
                Assert.Equal(1.0, q.Norm(), 9);
                var angles = new Quaternion(q).ToEulerAngles(RotationOrder.Xyz, EdgeFlagState.Degrees);
                Assert.Equal(angles[0].ToString("F1"), Text(form, "FirstAngleInput"));
                Assert.Equal(angles[2].ToString("F1"), Text(form, "PositionInputX"));
                AssertShows(form, new Quaternion(q));
            });
        }

        [Fact]
        public void EachRotationOrder_RelabelsAndMovesTheNinetyDegreeBar_PitchNinetyIsSingular()
        {
            Ui.WithForm(form =>
            {
                var combo = Ui.Get<ComboBox>(form, "ScaleUnitCombo");
                var bars = new[] { "FirstAngleBar", "PositionTrackY", "PositionTrackZ" };
                // The bar kept within ±90 (or 0..180 for a repeated axis) for each order.
                int[] limited = { 1, 2, 0, 1, 0, 2, 1, 1, 1, 1, 1, 1 };
                foreach (RotationOrder order in Enum.GetValues(typeof(RotationOrder)))
                {
                    combo.SelectedIndex = (int)order;
                    Assert.Equal(order.ToString(), combo.Text);
                    for (int i = 0; i < 3; i++)
                    {
                        var bar = Ui.Get<TrackBar>(form, bars[i]);
                        int expectedMin = i != limited[(int)order] ? -180 : (int)order >= 6 ? 0 : -90;
                        Assert.Equal(expectedMin, bar.Minimum);
                        Assert.Equal(i != limited[(int)order] || (int)order >= 6 ? 180 : 90, bar.Maximum);
                    }
                    var first = Ui.Get<Label>(form, "FirstAxisLabel").Text;
                    Assert.Equal(order == RotationOrder.Zxy || order == RotationOrder.Yxz ? "18310" : "2790", first);
                    Assert.Equal(1.0, form.Calculator.Norm(), 9);
                }

                combo.SelectedIndex = (int)RotationOrder.Xyz;
                var clock = Ui.Get<Label>(form, "SingularityLabel");
                Type(form, "PositionInputY", "90");
                Assert.True(clock.Visible);
                Type(form, "PositionInputY", "-90");
                Assert.True(clock.Visible);
                Type(form, "PositionInputY", "45");
                Assert.False(clock.Visible);
            });
        }

        [Fact]
        public void VectorIn_RotatesToVectorOut_AndTheReferenceSwitchTurnsItBack()
        {
            Ui.WithForm(form =>
            {
                Type(form, "VectorInputY", "2");
                var v = new double[] { 1, 2, 0 };
                var q = new Quaternion(form.Calculator);
                var outBoxes = new[] { "VectorOutputX", "VectorOutputY", "VectorOutputZ" };
                var active = q.RotateVector(v, false);
                for (int i = 0; i < 3; i++)
                    Assert.Equal(active[i].ToString("F3"), Text(form, outBoxes[i]));

                form.ShowAxes = true;
                Type(form, "VectorInputZ", "0.0");
                var passive = q.RotateVector(v, true);
                for (int i = 0; i < 3; i++)
                    Assert.Equal(passive[i].ToString("F3"), Text(form, outBoxes[i]));
                Assert.NotEqual(active[0].ToString("F3"), passive[0].ToString("F3"));
            });
        }

        [Fact]
        public void EulerMenu_CopyPasteNegateReverseInverseIdentityTranspose()
        {
            Ui.WithForm(form =>
            {
                Click(form, "ViewMenuZoomIn");                       // copy (-30, 30, -30)
                Click(form, "ViewMenuFit");                          // negate
                Assert.Equal("30.0", Text(form, "FirstAngleInput"));
                AssertShows(form, Quaternion.FromEulerAngles(30, -30, 30, EdgeFlagState.Degrees, RotationOrder.Xyz));
                Click(form, "ViewMenuZoomOut");                      // paste
                Assert.Equal("-30.0", Text(form, "FirstAngleInput"));
                var start = Quaternion.FromEulerAngles(-30, 30, -30, EdgeFlagState.Degrees, RotationOrder.Xyz);
                AssertShows(form, start);

                form.OrderChange = false;                            // the option: an order change keeps the angles
                Click(form, "ViewMenuGrid");                         // reverse order, same angles
                Assert.Equal("Zyx", Ui.Get<ComboBox>(form, "ScaleUnitCombo").Text);
                var reversed = Quaternion.FromEulerAngles(-30, 30, -30, EdgeFlagState.Degrees, RotationOrder.Zyx);
                AssertShows(form, reversed);
                Click(form, "ViewMenuAxes");                         // inverse: reverse order and negate
                Assert.Equal("Xyz", Ui.Get<ComboBox>(form, "ScaleUnitCombo").Text);
                AssertShows(form, reversed.Conjugate());

                Click(form, "ViewMenuLegend");                       // transpose: inverse again
                AssertShows(form, reversed);
                Click(form, "ViewMenuLabels");                       // identity
                AssertShows(form, new Quaternion());
                Assert.Equal("0.0", Text(form, "PositionInputY"));
            });
        }

        [Fact]
        public void QuaternionMenu_CopyNegateConjugatePaste()
        {
            Ui.WithForm(form =>
            {
                var start = new Quaternion(form.Calculator);
                Click(form, "SensorMenuShow");                       // copy
                Click(form, "SensorMenuReset");                      // negate
                AssertShows(form, Quaternion.Multiply(-1, start));
                Click(form, "SensorMenuSave");                       // conjugate
                AssertShows(form, Quaternion.Multiply(-1, start).Conjugate());
                var angles = start.Conjugate().ToEulerAngles(RotationOrder.Xyz, EdgeFlagState.Degrees);
                Assert.Equal(angles[1].ToString("F1"), Text(form, "PositionInputY"));
                Click(form, "SensorMenuHide");                       // paste
                AssertShows(form, start);
            });
        }

        [Fact]
        public void DcmAndVectorMenus_CopyAndPaste()
        {
            Ui.WithForm(form =>
            {
                var start = new Quaternion(form.Calculator);
                Click(form, "LogMenuCopy");
                Click(form, "ViewMenuLabels");
                Click(form, "LogMenuClear");
                AssertShows(form, start);

                OpenedOn(form, "FilterGroup");
                Click(form, "ToolsMenuOpen");                        // copy the rotated vector
                var rotated = Text(form, "VectorOutputX");
                OpenedOn(form, "OffsetGroup");
                Click(form, "ToolsMenuClose");                       // paste it as the vector in
                Assert.Equal(rotated, Text(form, "VectorInputX"));
            });
        }

        /// <summary>What a right-click on the group does to the menu (Mono's Show does not set it).</summary>
        private static void OpenedOn(MainForm form, string group)
        {
            typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Ui.Get<ContextMenuStrip>(form, "ToolsContextMenu"), new object[] { Ui.Get<Control>(form, group) });
        }

        [Theory]
        [InlineData("OnEulerMenuOpening", true)]
        [InlineData("OnQuaternionMenuOpening", false)]
        [InlineData("OnMatrixMenuOpening", true)]
        [InlineData("OnVectorMenuOpening", false)]
        public void PanelMenus_DoNotOpenDuringPlaybackOrLive(string opening, bool playback)
        {
            Ui.WithForm(form =>
            {
                var e = new CancelEventArgs();
                Ui.Call(form, opening, null, e);
                Assert.False(e.Cancel);
                Ui.Set(form, playback ? "IsPlaybackOn" : "IsLiveOn", true);
                Ui.Call(form, opening, null, e);
                Assert.True(e.Cancel);
                Ui.Set(form, playback ? "IsPlaybackOn" : "IsLiveOn", false);
            });
        }
    }
}
