using System;
using System.Windows.Forms;
using Xunit;

namespace App.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void Load_EulerDefaultsReachTheQuaternionPanel()
        {
            Ui.WithForm(form =>
            {
                Assert.Equal("-30.0", Ui.Get<MaskedTextBox>(form, "FirstAngleInput").Text);
                Assert.Equal("30.0", Ui.Get<MaskedTextBox>(form, "PositionInputY").Text);
                Assert.Equal("-30.0", Ui.Get<MaskedTextBox>(form, "PositionInputX").Text);

                var expected = Quaternion.FromEulerAngles(-30, 30, -30, EdgeFlagState.Degrees, ns_quaternion.RotationOrder.Xyz);
                Assert.Equal(expected.W, form.Calculator.W, 6);
                Assert.Equal(expected.X, form.Calculator.X, 6);
                Assert.Equal(expected.Y, form.Calculator.Y, 6);
                Assert.Equal(expected.Z, form.Calculator.Z, 6);
                Assert.Equal(expected.W.ToString("F4"), Ui.Get<TextBox>(form, "RotationTextW").Text);
                Assert.Equal(expected.Z.ToString("F4"), Ui.Get<TextBox>(form, "RotationTextZ").Text);
            });
        }
    }
}
