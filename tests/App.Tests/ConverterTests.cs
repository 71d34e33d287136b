using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ns_quaternion;
using Xunit;

namespace App.Tests
{
    /// <summary>Converter tab, its panel menus, the DCM tools, the about box and the help link.</summary>
    public class ConverterTests
    {
        private static readonly string[] InputDcm = { "InputCell00", "InputCell01", "InputCell02", "InputCell10", "InputCell11", "InputCell12", "InputCell20", "InputCell21", "InputCell22" };
        private static readonly string[] OutputDcm = { "OutputCell00", "OutputCell01", "OutputCell02", "OutputCell10", "OutputCell11", "OutputCell12", "OutputCell20", "OutputCell21", "OutputCell22" };

        private static string[] InputFields(ConvertList kind)
        {
            return kind == ConvertList.DCM ? InputDcm : InputDcm.Take(3).Concat(kind == ConvertList.EulerAngles ? new string[0] : new[] { "InputValue3" }).ToArray();
        }

        private static string[] OutputFields(ConvertList kind)
        {
            return kind == ConvertList.DCM ? OutputDcm : OutputDcm.Take(3).Concat(kind == ConvertList.EulerAngles ? new string[0] : new[] { "OutputValue3" }).ToArray();
        }

        private static readonly ConvertList[] Kinds = { ConvertList.EulerAngles, ConvertList.Quaternion, ConvertList.AngleAxis, ConvertList.DCM };

        /// <summary>Builds the main window with default options on the converter tab.</summary>
        private static void WithConverter(Action<MainForm> body, Action settings = null)
        {
            Ui.WithForm(form =>
            {
                var tabs = Ui.Get<TabControl>(form, "MainTabs");
                tabs.SelectedTab = Ui.Get<TabPage>(form, "ExtraTab");
                Ui.Pump(100);
                body(form);
            }, settings);
        }

        private static void Choose(MainForm form, string combo, ConvertList kind)
        {
            Ui.Get<ComboBox>(form, combo).SelectedItem = kind;
        }

        private static TextBox Box(MainForm form, string name)
        {
            return Ui.Get<TextBox>(form, name);
        }

        private static void Menu(MainForm form, string handler)
        {
            Ui.Call(form, handler, form, EventArgs.Empty);
            Ui.Pump(150);
        }

        private static double[,] M(params double[] v)
        {
            var m = new double[3, 3];
            for (int i = 0; i < 9; i++) m[i / 3, i % 3] = v[i];
            return m;
        }

        [Fact]
        public void TypeChoice_ShowsTheFieldsAndOrderListOfEachType()
        {
            WithConverter(form =>
            {
                foreach (var kind in Kinds)
                {
                    Choose(form, "PresetCombo", kind);
                    Assert.Equal(kind == ConvertList.Quaternion || kind == ConvertList.AngleAxis, Box(form, "InputValue3").Visible);
                    Assert.Equal(kind == ConvertList.DCM, Box(form, "InputCell22").Visible);
                    Assert.Equal(kind == ConvertList.EulerAngles, Ui.Get<ComboBox>(form, "ConnectionProtocolCombo").Visible);
                    var targets = Ui.Get<ComboBox>(form, "ConnectionPortCombo").Items.Cast<ConvertList>().ToList();
                    Assert.Equal(kind == ConvertList.EulerAngles, targets.Contains(kind));
                    Assert.Equal(kind == ConvertList.EulerAngles ? 4 : 3, targets.Count);
                }
                Choose(form, "PresetCombo", ConvertList.EulerAngles);
                foreach (var kind in Kinds)
                {
                    Choose(form, "ConnectionPortCombo", kind);
                    Assert.Equal(kind == ConvertList.Quaternion || kind == ConvertList.AngleAxis, Box(form, "OutputValue3").Visible);
                    Assert.Equal(kind == ConvertList.DCM, Box(form, "OutputCell22").Visible);
                    Assert.Equal(kind == ConvertList.EulerAngles, Ui.Get<ComboBox>(form, "SensorRateCombo").Visible);
                }
            });
        }

        [Fact]
        public void Calculate_RefusesANonNumber_AndAnEditMarksTheResultStale()
        {
            WithConverter(form =>
            {
                Choose(form, "PresetCombo", ConvertList.Quaternion);
                Box(form, "InputCell01").Text = "abc";
                Ui.Shown.Clear();
                Menu(form, "OnCalculateClicked");
                Assert.Single(Ui.Shown);
                Assert.StartsWith("Double Value Required", Ui.Shown[0]);

                Ui.Call(form, "SetConnectionState", true);
                Box(form, "OutputCell00").Text = "0.5";
                Box(form, "InputCell01").Text = "0.5";
                Assert.True(Ui.Get<Label>(form, "FooterLabelLeft").Visible);
                Assert.Equal(0.0, double.Parse(Box(form, "OutputCell00").Text));
            });
        }

        [Fact]
        public void DcmSource_AsksToProceedByTheOptionsTolerance_AndEndsInTheConversionError()
        {
            // |det - 1| is about 2.7e-4 while the columns are within 1e-4 of unit length and
            // orthogonal, so only the tolerance decides whether the question comes.
            WithConverter(form =>
            {
                Choose(form, "PresetCombo", ConvertList.DCM);
                foreach (var name in new[] { "InputCell00", "InputCell11", "InputCell22" })
                    Box(form, name).Text = "0.99991";
                Ui.Answer = DialogResult.Yes;
                Ui.Shown.Clear();
                Menu(form, "OnCalculateClicked");
                Assert.Equal(2, Ui.Shown.Count);
                Assert.StartsWith("Invalid DCM", Ui.Shown[0]);
                Assert.StartsWith("Conversion Error", Ui.Shown[1]);

                Ui.Answer = DialogResult.OK;
                form.DcmTolerance = 0.001;
                Ui.Call(form, "OpenOptionsDialog", null, null);
                Ui.Shown.Clear();
                Menu(form, "OnCalculateClicked");
                Assert.Single(Ui.Shown);
                Assert.StartsWith("Conversion Error", Ui.Shown[0]);
            }, () => RalviRia.Properties.Settings.Default.OptionDCMError = -4);
        }

        [Fact]
        public void PanelMenus_CopyAndPasteTheValuesOfEachType()
        {
            WithConverter(form =>
            {
                foreach (var kind in Kinds)
                {
                    Choose(form, "PresetCombo", kind);
                    var fields = InputFields(kind);
                    for (int i = 0; i < fields.Length; i++) Box(form, fields[i]).Text = (0.5 * (i + 1)).ToString();
                    Menu(form, "CopyConverterInput");
                    foreach (var name in fields) Box(form, name).Text = "9";
                    Menu(form, "PasteConverterInput");
                    for (int i = 0; i < fields.Length; i++) Assert.Equal(0.5 * (i + 1), double.Parse(Box(form, fields[i]).Text));
                }
                foreach (var kind in Kinds)
                {
                    Choose(form, "PresetCombo", ConvertList.EulerAngles);
                    Choose(form, "ConnectionPortCombo", kind);
                    var outputs = OutputFields(kind);
                    for (int i = 0; i < outputs.Length; i++) Box(form, outputs[i]).Text = (-0.5 * (i + 1)).ToString();
                    Menu(form, "CopyConverterOutput");
                    Choose(form, "PresetCombo", kind);
                    var fields = InputFields(kind);
                    foreach (var name in fields) Box(form, name).Text = "9";
                    Menu(form, "PasteConverterInput");
                    for (int i = 0; i < fields.Length; i++) Assert.Equal(-0.5 * (i + 1), double.Parse(Box(form, fields[i]).Text));
                }
            });
        }

        [Fact]
        public void DcmInputMenu_OpensTheCheckDialog_AndOrthonormalizesInPlace()
        {
            WithConverter(form =>
            {
                var xml = Ui.Get<ToolStripMenuItem>(form, "ExportMenuXml");
                Ui.Call(form, "OnConverterInputMenuOpening", form, new CancelEventArgs());
                Assert.False(xml.Available);

                // First column (2, 1, 0), a skew second column and a third column that would
                // make a reflection: the result keeps the first direction and is a rotation.
                Choose(form, "PresetCombo", ConvertList.DCM);
                double[] entered = { 2, 0.3, 0, 1, 1, 0, 0, 0.2, -1 };
                for (int i = 0; i < 9; i++) Box(form, InputDcm[i]).Text = entered[i].ToString();
                Ui.Call(form, "OnConverterInputMenuOpening", form, new CancelEventArgs());
                Assert.True(xml.Available);
                Assert.True(Ui.Get<ToolStripMenuItem>(form, "ExportMenuPrint").Available);

                Ui.Shown.Clear();
                Menu(form, "ShowMatrixErrors");
                Assert.Single(Ui.Shown);
                Assert.Contains("Orthogonality errors", Ui.Shown[0]);

                Menu(form, "OrthonormalizeInputMatrix");
                var m = M(InputDcm.Select(n => double.Parse(Box(form, n).Text)).ToArray());
                Assert.Equal(1, Quaternion.CheckRotationMatrix(m));
                Assert.Equal(2 / Math.Sqrt(5), m[0, 0], 4);
                Assert.Equal(1 / Math.Sqrt(5), m[1, 0], 4);
                Assert.Equal(0, m[2, 0], 4);
                // b3 follows b1 x b2 of the entered columns: (0.2, -0.4, 1.7) normalized.
                Assert.True(m[2, 2] > 0.9);
            });
        }

        [Fact]
        public void AboutBox_FadesInAndOut_ItsLinksAndTheHelpLinkEndInMessages()
        {
            WithConverter(form =>
            {
                Ui.Shown.Clear();
                Ui.Call(form, "OpenAboutOnMouse", null, null);
                Assert.Single(Ui.Shown);
                Assert.StartsWith(Strings.Get(28771), Ui.Shown[0]);

                using (var about = new AboutForm(form))
                {
                    about.Show();
                    Ui.Pump(1000);
                    Assert.Equal(1.0, about.Opacity, 3);
                    Assert.Equal(form.VersionText, Ui.Get<Label>(about, "versionLabel").Text);
                    Assert.Equal(Strings.Get(19685), Ui.Get<Label>(about, "buildDateLabel").Text);

                    Ui.Shown.Clear();
                    Ui.Call(about, "checkUpdateLink_LinkClicked", null, null);
                    Ui.Call(about, "launchLink_LinkClicked", null, null);
                    Assert.Equal(2, Ui.Shown.Count);
                    Assert.StartsWith(Strings.Get(27381), Ui.Shown[0]);
                    Assert.StartsWith(Strings.Get(28088), Ui.Shown[1]);

                    Ui.Call(about, "AboutForm_MouseDoubleClick", null, null);
                    Ui.Pump(1000);
                    Assert.True(about.IsDisposed || !about.Visible);
                }

                Ui.Shown.Clear();
                Ui.Call(form, "OpenHelpFile", null, null);
                Assert.Single(Ui.Shown);
                Assert.StartsWith(Strings.Get(11712), Ui.Shown[0]);
            });
        }

        [Theory]
        [InlineData(-1, new double[] { 1, 0, 0, 0, 1, 0, 0, 0, -1 })]           // a reflection
        [InlineData(-2, new double[] { 1.01, 0, 0, 0, 1, 0, 0, 0, 1 / 1.01 })]  // det 1, columns not unit
        [InlineData(-3, new double[] { 1, 0.01, 0, 0, 0.99995, 0, 0, 0, 1 })]   // unit columns 1 and 3, not orthogonal
        [InlineData(1, new double[] { 0.8, -0.6, 0, 0.6, 0.8, 0, 0, 0, 1 })]
        public void CheckRotationMatrix_ReportsTheFirstFailingCondition(int expected, double[] v)
        {
            new Quaternion().SetTolerance(0.001);
            Assert.Equal(expected, Quaternion.CheckRotationMatrix(M(v)));
        }

        [Fact]
        public void GetOrthogonalityErrors_GivesDeterminantLengthAndDotErrors()
        {
            var e = Quaternion.GetOrthogonalityErrors(M(1, 0.3, 0, 0, 0.9, 0, 0, 0, 1));
            Assert.Equal(0.1, e[0], 9);
            Assert.Equal(1 - Math.Sqrt(0.9), e[1], 9);
            Assert.Equal(0.3, e[2], 9);
        }

        [Fact]
        public void TryConvert_ReadsShortTypeNamesAndTheEulerOrderSuffix()
        {
            object output;
            Quaternion q;
            Assert.False(Quaternion.TryConvert("DCM", "DCM", M(1, 0, 0, 0, 1, 0, 0, 0, 1), out output, out q));
            Assert.IsType<string>(output);
            Quaternion.TryConvert(Strings.Get(32719), "DCM", new double[3], out output, out q);
            Assert.NotNull(output);

            // The Euler type name carries its order as the last three characters.
            Assert.True(Quaternion.TryConvert(Strings.Get(32719) + "-Zyx", Strings.Get(32719) + "-Yxz", new double[] { 10, 20, 30 }, out output, out q));
            var expected = Quaternion.FromEulerAngles(10, 20, 30, EdgeFlagState.Degrees, RotationOrder.Zyx).ToEulerAngles(RotationOrder.Yxz, EdgeFlagState.Degrees);
            var angles = (double[])output;
            for (int i = 0; i < 3; i++) Assert.Equal(expected[i], angles[i], 6);
        }
    }
}
