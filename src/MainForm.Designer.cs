using System;
using System.IO;
using System.Windows.Forms;

namespace App {
    public sealed partial class MainForm : System.Windows.Forms.Form {

        private void ConvertAndShow() {
            try {
                string b;
                object m;
                switch(SourceType) {
                    case ns_quaternion.ConvertList.AngleAxis: {
                        b = @"AngleAxis";
                        var d = new double[4];
                        var v = ParseInput(this.InputCell00, @"Axis-X");
                        if (double.IsNaN(v))
                            return;

                        d[0] = v;
                        v = ParseInput(this.InputCell01, @"Axis-Y");
                        if (double.IsNaN(v))
                            return;

                        d[1] = v;
                        v = ParseInput(this.InputCell02, @"Axis-Z");
                        if (double.IsNaN(v))
                            return;

                        d[2] = v;
                        v = ParseInput(this.InputValue3, @"Angle");
                        if (double.IsNaN(v))
                            return;

                        d[3] = v;

                        m = d;
                        break;
                    }
                    case ns_quaternion.ConvertList.DCM: {
                        b = @"DCM";
                        var d = new double[3, 3];
                        var v = ParseInput(this.InputCell00, @"Element-11");
                        if (double.IsNaN(v))
                            return;

                        d[0, 0] = v;
                        v = ParseInput(this.InputCell01, @"Element-12");
                        if (double.IsNaN(v))
                            return;

                        d[0, 1] = v;
                        v = ParseInput(this.InputCell02, @"Element-13");
                        if (double.IsNaN(v))
                            return;

                        d[0, 2] = v;
                        v = ParseInput(this.ConnectionTimeoutText, @"Element-21");
                        if (double.IsNaN(v))
                            return;

                        d[1, 0] = v;
                        v = ParseInput(this.ConnectionUserText, @"Element-22");
                        if (double.IsNaN(v))
                            return;

                        d[1, 1] = v;
                        v = ParseInput(this.ConnectionPasswordText, @"Element-23");
                        if (double.IsNaN(v))
                            return;

                        d[1, 2] = v;
                        v = ParseInput(this.ConnectionHostText, @"Element-31");
                        if (double.IsNaN(v))
                            return;

                        d[2, 0] = v;
                        v = ParseInput(this.InputCell21, @"Element-32");
                        if (double.IsNaN(v))
                            return;

                        d[2, 1] = v;
                        v = ParseInput(this.ConnectionPortText, @"Element-33");
                        if (double.IsNaN(v))
                            return;

                        d[2, 2] = v;

                        this.ErrorCode = Quaternion.CheckRotationMatrix(d);
                        if (this.ErrorCode < 0) {
                            switch (this.ErrorCode) {
                                case -1:
                                    StatusMessage = @"The inputs do not represent a DCM.";
                                    break;
                                case -2:
                                    StatusMessage = @"The DCM is not normalized.";
                                    break;
                                case -3:
                                    StatusMessage = @"The DCM is not normalized.";
                                    break;
                            }
                            StatusMessage += "\r\n";
                            StatusMessage +=
                                @"Would you like to proceed?";

                            if (MessageBox.Show(StatusMessage,
                                  @"Invalid DCM", MessageBoxButtons.YesNo) !=
                                DialogResult.Yes)
                                return;
                        }

                        m = d;
                        break;
                    }
                    case ns_quaternion.ConvertList.EulerAngles: {
                        b = @"EulerAngles-";
                        b += Enum.GetName(typeof (ns_quaternion.RotationOrder), InputRotationOrder);
                        var d = new double[3];
                        var v = ParseInput(this.InputCell00, @"Angle-1");
                        if (double.IsNaN(v)) {
                            this.InputCell00.Text =
                                d[0].ToString(this.AngleFormat);
                            return;
                        }
                        if (ClampAngleToOrder(ref v, InputRotationOrder, 0)) {
                            this.InputCell00.Text =
                                v.ToString(this.AngleFormat);
                        }

                        d[0] = v;

                        v = ParseInput(this.InputCell01, @"Angle-2");
                        if (double.IsNaN(v)) {
                            this.InputCell01.Text =
                                d[1].ToString(this.AngleFormat);
                            return;
                        }
                        if (ClampAngleToOrder(ref v, InputRotationOrder, 1)) {
                            this.InputCell01.Text =
                                v.ToString(this.AngleFormat);
                        }

                        d[1] = v;

                        v = ParseInput(this.InputCell02, @"Angle-3");
                        if (double.IsNaN(v)) {
                            this.InputCell02.Text =
                                d[2].ToString(this.AngleFormat);
                            return;
                        }
                        if (ClampAngleToOrder(ref v, InputRotationOrder, 2)) {
                            this.InputCell02.Text =
                                v.ToString(this.AngleFormat);
                        }

                        d[2] = v;

                        m = d;
                        break;
                    }
                    case ns_quaternion.ConvertList.Quaternion: {
                        b = @"Quaternion";
                        var d = new Quaternion();
                        var v = ParseInput(this.InputCell00, @"Q1");
                        if (double.IsNaN(v))
                            return;

                        d.W = v;

                        v = ParseInput(this.InputCell01, @"Q2");
                        if (double.IsNaN(v))
                            return;

                        d.X = v;

                        v = ParseInput(this.InputCell02, @"Q3");
                        if (double.IsNaN(v))
                            return;

                        d.Y = v;

                        v = ParseInput(this.InputValue3, @"Q4");
                        if (double.IsNaN(v))
                            return;

                        d.Z = v;

                        m = d;
                        break;
                    }
                    default: {
                        b = @"Unrecognized input list";
                        m = null;
                        break;
                    }
                }

                string k;
                switch (OutputType) {
                    case ns_quaternion.ConvertList.AngleAxis:
                        k = @"AngleAxis";
                        break;
                    case ns_quaternion.ConvertList.DCM:
                        k = @"DCM";
                        break;
                    case ns_quaternion.ConvertList.EulerAngles:
                        k = @"EulerAngles-";
                        k += Enum.GetName(typeof (ns_quaternion.RotationOrder),
                            OutputRotationOrder);
                        break;
                    case ns_quaternion.ConvertList.Quaternion:
                        k = @"Quaternion";
                        break;
                    default:
                        k = @"Unrecognized input list";
                        break;
                }
                object r;
                Quaternion q;
                this.ConversionSucceeded = Quaternion.TryConvert(b, k, m, out r, out q);
                if (!this.ConversionSucceeded) {
                    this.StatusMessage = (string) r;
                    MessageBox.Show(this.StatusMessage, @"Conversion Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                SetStatusIndicator(q.IsSingular);
                this.LogTextLevel.Text = q.W.ToString(this.ValueFormat);
                this.LogTextMessage.Text = q.X.ToString(this.ValueFormat);
                this.LogTextTime.Text = q.Y.ToString(this.ValueFormat);
                this.LogTextSource.Text = q.Z.ToString(this.ValueFormat);

                switch (OutputType) {
                    case ns_quaternion.ConvertList.AngleAxis:
                        var s = (double[])r;
                        LogTextDetail.Text = s[0].ToString(AngleFormat);
                        LogTextRaw.Text = s[1].ToString(ValueFormat);
                        LogTextTrace.Text = s[2].ToString(ValueFormat);
                        LogTextNotes.Text = s[3].ToString(ValueFormat);
                        break;
                    case ns_quaternion.ConvertList.DCM:
                        var t = (double[,])r;
                        LogTextDetail.Text = t[0, 0].ToString(MatrixFormat);
                        LogTextRaw.Text = t[0, 1].ToString(MatrixFormat);
                        LogTextTrace.Text = t[0, 2].ToString(MatrixFormat);
                        OutputCell10.Text = t[1, 0].ToString(MatrixFormat);
                        OutputCell11.Text = t[1, 1].ToString(MatrixFormat);
                        OutputCell12.Text = t[1, 2].ToString(MatrixFormat);
                        OutputCell20.Text = t[2, 0].ToString(MatrixFormat);
                        OutputCell21.Text = t[2, 1].ToString(MatrixFormat);
                        OutputCell22.Text = t[2, 2].ToString(MatrixFormat);
                        break;
                    case ns_quaternion.ConvertList.EulerAngles:
                        var u = (double[])r;
                        LogTextDetail.Text = u[0].ToString(AngleFormat);
                        LogTextRaw.Text = u[1].ToString(AngleFormat);
                        LogTextTrace.Text = u[2].ToString(AngleFormat);
                        break;
                    case ns_quaternion.ConvertList.Quaternion:
                        var v = (Quaternion) r;
                        LogTextDetail.Text = v.W.ToString(ValueFormat);
                        LogTextRaw.Text = v.X.ToString(ValueFormat);
                        LogTextTrace.Text = v.Y.ToString(ValueFormat);
                        LogTextNotes.Text = v.Z.ToString(ValueFormat);
                        break;
                }
            } catch (Exception e) {
                var r = MessageBox.Show(e.ToString(), @"Exception", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }

        private double ParseInput(TextBox a, string b) {
            double v;
            if (double.TryParse(a.Text, out v))
                return v;

            StatusMessage =
                $@"Not a double: {b}";

            var r = MessageBox.Show(StatusMessage,
                @"Double Value Required");

            return double.NaN;
        }

        private double ParseInput(System.Windows.Forms.MaskedTextBox a, string b) {
            double v;
            if (double.TryParse(a.Text, out v))
                return v;

            StatusMessage =
                $@"Not a double: {b}";

            var r = MessageBox.Show(StatusMessage,
                @"Double Value Required");

            return double.NaN;
        }

        private bool NormalizeAngle(ref double a, double b, double c) {
            var m = false;
            var v = a;
            if (Math.Abs(a) > 360.0) {
                v = a%360.0;
                m = true;
            }
            if (v < -180.0) {
                v += 360.0;
                m = true;
            } else if (v > 180.0) {
                v -= 360.0;
                m = true;
            }
            if (v < b) {
                v = b;
                m = true;
            } else if (v > c) {
                v = c;
                m = true;
            }

            a = v;

            return m;
        }

        private bool ClampAngleToOrder(ref double a, ns_quaternion.RotationOrder b, int c) {
            var m = false;
            var v = new[] {-180.0, -180.0, -180.0};
            var r = new[] {180.0, 180.0, 180.0};
            switch (b) {
                case ns_quaternion.RotationOrder.Zxy:
                case ns_quaternion.RotationOrder.Yxz:
                    v = new[] {-90.0, -180.0, -180.0};
                    r = new[] {90.0, 180.0, 180.0};
                    break;
                case ns_quaternion.RotationOrder.Xyz:
                case ns_quaternion.RotationOrder.Zyx:
                    v = new[] {-180.0, -90.0, -180.0};
                    r = new[] {180.0, 90.0, 180.0};
                    break;
                case ns_quaternion.RotationOrder.Yzx:
                case ns_quaternion.RotationOrder.Xzy:
                    v = new[] {-180.0, -180.0, -90.0};
                    r = new[] {180.0, 180.0, 90.0};
                    break;
            }

            m = NormalizeAngle(ref a, v[c], r[c]);
            if (m) {
                RangeMessage =
                    $@"Euler Angle {c + 1} roundet to closest valid value in range [{v[c]} {r[c]}]";

                MessageBox.Show(RangeMessage, @"Double Value Required");

                if (AskOnOutOfRange)
                    Stop();
            }

            return m;
        }

        private void UpdatePrecisionStrings() {
            AngleFormat = $@"F{AngleDecimals}";
            ValueFormat = $@"F{DecimalQuat}";
            MatrixFormat = $@"F{DecimalDcm}";
            EulerFormat = $@"F{DecimalVector}";
        }

        public static DateTime ParseDateStamp(string a) {
            var r = a.Split(new[] {'.'});
            int v;
            return int.TryParse(r[2], out v)
                ? new DateTime(2000, 1, 1).AddDays(v)
                : DateTime.MinValue;
        }

        private static uint CountLines(string a) {
            uint v = 0;
            var m = new byte[65536];

            try {
                using (var r = new FileStream(a, FileMode.Open, FileAccess.Read, FileShare.Read, 65536,
                    FileOptions.RandomAccess)) {
                    int n;
                    while ((n = r.Read(m, 0, 65536)) > 0) {
                        for (var i = 0; i < n; i++)
                            if (m[i] == '\n')
                                v++;
                    }
                    r.Close();
                }
            } catch (Exception e) {
                var r = new Exception(@"Failed to count lines:
" + e);
                throw r;
            }
            return v;
        }
    }
}
