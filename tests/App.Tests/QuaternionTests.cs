using System;
using ns_quaternion;
using Xunit;

namespace App.Tests
{
    /// <summary>The rules the orientation panels rest on: Euler, quaternion, DCM and vector.</summary>
    public class QuaternionTests
    {
        private static double SameRotation(Quaternion a, Quaternion b)
        {
            return Math.Abs(a.W * b.W + a.X * b.X + a.Y * b.Y + a.Z * b.Z);
        }

        [Theory]
        [InlineData(RotationOrder.Xyz)] [InlineData(RotationOrder.Yzx)] [InlineData(RotationOrder.Zxy)]
        [InlineData(RotationOrder.Zyx)] [InlineData(RotationOrder.Yxz)] [InlineData(RotationOrder.Xzy)]
        [InlineData(RotationOrder.Xyx)] [InlineData(RotationOrder.Xzx)] [InlineData(RotationOrder.Yxy)]
        [InlineData(RotationOrder.Yzy)] [InlineData(RotationOrder.Zxz)] [InlineData(RotationOrder.Zyz)]
        public void EulerQuaternionDcm_AgreeForEachOrder(RotationOrder order)
        {
            var q = Quaternion.FromEulerAngles(20, 35, -50, EdgeFlagState.Degrees, order);
            Assert.False(q.IsSingular);

            var back = new Quaternion(q).ToEulerAngles(order, EdgeFlagState.Degrees);
            Assert.Equal(new[] { 20.0, 35.0, -50.0 }, back, new Near(1e-9));

            var fromQuat = new Quaternion(q).ToRotationMatrix();
            var fromEuler = Quaternion.EulerToRotationMatrix(20, 35, -50, EdgeFlagState.Degrees, order);
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    Assert.Equal(fromEuler[i, j], fromQuat[i, j], 9);

            Assert.Equal(1.0, SameRotation(q, Quaternion.FromRotationMatrix(fromQuat)), 9);
        }

        [Theory]
        [InlineData(RotationOrder.Xyz, 20, 90, -50)]
        [InlineData(RotationOrder.Xyz, 20, -90, -50)]
        [InlineData(RotationOrder.Zyx, 20, 90, -50)]
        [InlineData(RotationOrder.Yzx, 20, 35, 90)]
        [InlineData(RotationOrder.Xzy, 20, 35, -90)]
        [InlineData(RotationOrder.Zxy, -90, 35, -50)]
        [InlineData(RotationOrder.Yxz, 90, 35, -50)]
        public void GimbalLock_FlagsAndTheComputedAnglesGiveTheSameRotation(RotationOrder order, double a, double b, double c)
        {
            var q = Quaternion.FromEulerAngles(a, b, c, EdgeFlagState.Degrees, order);
            Assert.True(q.IsSingular);

            // The negated quaternion (W < 0 here) is the same rotation and must give angles
            // the bars accept, within +-180 degrees.
            var negated = new Quaternion(q);
            negated.NegateInPlace();
            foreach (var copy in new[] { new Quaternion(q), negated }) {
                var angles = copy.ToEulerAngles(order, EdgeFlagState.Degrees);
                Assert.True(copy.IsSingular);
                Assert.Equal(1, Array.FindAll(angles, double.IsNaN).Length);

                // The lost angle taken as zero, the others must rebuild the same rotation.
                for (int i = 0; i < 3; i++) {
                    if (double.IsNaN(angles[i])) angles[i] = 0;
                    Assert.InRange(angles[i], -180.0, 180.0);
                }
                Assert.Equal(1.0, SameRotation(q, Quaternion.FromEulerAngles(angles, EdgeFlagState.Degrees, order)), 9);
            }
        }

        [Theory]
        [InlineData(RotationOrder.Xyx)] [InlineData(RotationOrder.Xzx)] [InlineData(RotationOrder.Yxy)]
        [InlineData(RotationOrder.Yzy)] [InlineData(RotationOrder.Zxz)] [InlineData(RotationOrder.Zyz)]
        public void RepeatedAxisOrder_MiddleAngleAtItsLimitIsSingular(RotationOrder order)
        {
            foreach (var middle in new[] { 0.0, 180.0 }) {
                var q = Quaternion.FromEulerAngles(-160, middle, -50, EdgeFlagState.Degrees, order);
                var copy = new Quaternion(q);
                var angles = copy.ToEulerAngles(order, EdgeFlagState.Degrees);
                Assert.True(copy.IsSingular);
                Assert.Equal(middle, angles[1], 9);
                Assert.True(double.IsNaN(angles[2]));

                // The lost angle taken as zero, the first must rebuild the same rotation.
                Assert.InRange(angles[0], -180.0, 180.0);
                angles[2] = 0;
                Assert.Equal(1.0, SameRotation(q, Quaternion.FromEulerAngles(angles, EdgeFlagState.Degrees, order)), 9);
            }
        }

        [Theory]
        [InlineData(0, 0.6)]
        [InlineData(1, -0.3)]
        [InlineData(2, 0.8)]
        [InlineData(3, 0.1)]
        public void SolveComponent_KeepsThatComponentAndMakesUnit(int n, double value)
        {
            var q = new Quaternion(0.5, 0.5, 0.5, 0.5);
            double[] parts = { q.W, q.X, q.Y, q.Z };
            parts[n] = value;
            q = new Quaternion(parts[0], parts[1], parts[2], parts[3]);

            Assert.True(q.SolveComponent(n));
            Assert.Equal(value, new[] { q.W, q.X, q.Y, q.Z }[n], 12);
            Assert.Equal(1.0, q.Norm(), 12);
        }

        [Fact]
        public void SolveComponent_RefusesBadIndexAndFallsBackWhenTheOthersAreZero()
        {
            var q = new Quaternion(0.5, 0.1, 0.1, 0.1);
            Assert.False(q.SolveComponent(4));
            Assert.Equal(0.5, q.W);

            q = new Quaternion(2, 0, 0, 0);
            Assert.False(q.SolveComponent(0));
            Assert.Equal(1.0, q.W, 12);
        }

        [Fact]
        public void RotateVector_BothWays_InverseMatchesTheDcm()
        {
            var q = Quaternion.FromAxisAngle(new double[] { 0, 0, 1 }, 90, EdgeFlagState.Degrees);
            var v = new double[] { 1, 2, 3 };

            Assert.Equal(new[] { -2.0, 1.0, 3.0 }, q.RotateVector(v, false), new Near(1e-12));
            Assert.Equal(new[] { 2.0, -1.0, 3.0 }, q.RotateVector(v, true), new Near(1e-12));

            var m = q.ToRotationMatrix();
            var byMatrix = new double[3];
            for (int i = 0; i < 3; i++)
                byMatrix[i] = m[i, 0] * v[0] + m[i, 1] * v[1] + m[i, 2] * v[2];
            Assert.Equal(byMatrix, q.RotateVector(v, true), new Near(1e-12));
        }

        [Fact]
        public void Logarithm_IsTheHalfAngleAlongTheAxis_AndExponentialUndoesIt()
        {
            var q = Quaternion.FromAxisAngle(new double[] { 0, 0.6, 0.8 }, 90, EdgeFlagState.Degrees);
            var log = q.Logarithm();
            Assert.Equal(new[] { 0, 0, 0.6 * Math.PI / 4, 0.8 * Math.PI / 4 }, new[] { log.W, log.X, log.Y, log.Z }, new Near(1e-12));
            var back = log.Exponential();
            Assert.Equal(new[] { q.W, q.X, q.Y, q.Z }, new[] { back.W, back.X, back.Y, back.Z }, new Near(1e-12));
        }

        [Fact]
        public void SymmetricRange_WrapsBothWaysAndHoldsForTheRotationAngle()
        {
            Assert.Equal(4 - 2 * Math.PI, Quaternion.WrapAngle(4, AngleRange.Symmetric), 12);
            Assert.Equal(2 * Math.PI - 4, Quaternion.WrapAngle(-4, AngleRange.Symmetric), 12);

            var q = Quaternion.FromAxisAngle(new double[] { 0, 0, 1 }, 270, EdgeFlagState.Degrees);
            Assert.Equal(270, q.GetRotationAngle(EdgeFlagState.Degrees, AngleRange.Positive), 9);
            Assert.Equal(-90, q.GetRotationAngle(EdgeFlagState.Degrees, AngleRange.Symmetric), 9);
        }

        private sealed class Near : System.Collections.Generic.IEqualityComparer<double>
        {
            private readonly double tolerance;
            public Near(double tolerance) { this.tolerance = tolerance; }
            public bool Equals(double a, double b) { return Math.Abs(a - b) <= tolerance; }
            public int GetHashCode(double a) { return 0; }
        }
    }
}
