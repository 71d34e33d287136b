/*
 * A mutable double-precision quaternion type that does Hamilton algebra and converts rotations
 * between quaternions, direction cosine matrices, axis-angle pairs and the twelve Euler sequences
 * handled in its switches. Conversions pass through a Quaternion: the Set and From methods build
 * one from another form, and ToRotationMatrix, ToEulerAngles, GetRotationAngle and GetAxis read it
 * back out. TryConvert chains one of each, chosen by type name. Several failing operations report
 * through a false or null result and also write the static bError and outmesg fields, which all
 * instances share, as they share the qBuffer scratch array and determinantTolerance. Some readers
 * normalize the instance in place first, so calling them changes the caller's quaternion.
 */
namespace App {
    using System;
    using System.Collections.Generic;
    using ns_quaternion;

    /// <summary>
    /// Components are public mutable fields, and unit length is not enforced. InvertInPlace,
    /// ToRotationMatrix, ToEulerAngles and RotateVector normalize first. GetRotationAngle and
    /// SetSlerp use the stored values as they are.
    /// </summary>
    public sealed class Quaternion {
        /// <summary>
        /// W is the scalar part and X, Y, Z the vector part. For a unit rotation quaternion W is
        /// cos(angle/2) and the vector is the axis times sin(angle/2), as SetFromAxisAngle builds
        /// it.
        /// </summary>
        public double W, X, Y, Z;
        private const double PI = Math.PI;
        private const double TWO_PI = 2 * PI;
        private const double HALF_PI = PI / 2;
        private const double DEG2RAD = PI / 180;
        private const double RAD2DEG = 180 / PI;
        private const double ZERO = 0;
        private const double ONE = 1;
        private const double TWO = 2;
        /// <summary>
        /// qEPS (1e-3) is the band used to flag Euler-angle singularities. nEPS (1e-4) is the
        /// tolerance for norm and orthogonality checks and for the small-angle branch in
        /// ExpInPlace.
        /// </summary>
        private const double qEPS = 1e-3;
        private const double nEPS = 1e-4;
        /// <summary>
        /// SetFromEulerAngles and ToEulerAngles set this when the middle angle sits at a
        /// gimbal-lock value. The copy constructor and CopyFrom carry it over, but the
        /// four-argument constructor and every arithmetic result start it false.
        /// </summary>
        public bool IsSingular;

        /// <summary>
        /// Scratch array shared by all instances. SetFromRotationMatrix writes all four slots (0..2
        /// for X, Y, Z and 3 for W) and reads them back within the same call, so its contents
        /// between calls carry no meaning.
        /// </summary>
        private static double[] qBuffer = new double[4];
        /// <summary>
        /// Threshold on |det − 1| in CheckRotationMatrix. It is static, so SetTolerance on any
        /// instance changes it for every caller.
        /// </summary>
        private static double determinantTolerance = 0.001;
        /// <summary>
        /// Last error message, overwritten by each failure. TryConvert also hands it back through
        /// its output argument.
        /// </summary>
        private static string outmesg = string.Empty;
        /// <summary>
        /// Set to true alongside outmesg by the failure paths of Logarithm, LogInPlace,
        /// SolveComponent, SetNlerp and SetSlerp.
        /// </summary>
        private static bool bError = false;

        /// <summary>
        /// Starts as the identity rotation (1, 0, 0, 0). The From factories and arithmetic helpers
        /// also start from this value before overwriting the fields.
        /// </summary>
        public Quaternion() {
            W = 1;
            X = Y = Z = 0;
        }
        public Quaternion(double w, double x, double y, double z) {
            W = w;
            X = x;
            Y = y;
            Z = z;
        }
        /// <summary>
        /// Copies all four components and the IsSingular flag into a new, independent instance.
        /// Logarithm and Exponential rely on this to leave the source untouched.
        /// </summary>
        public Quaternion(Quaternion a) {
            W = a.W;
            X = a.X;
            Y = a.Y;
            Z = a.Z;
            IsSingular = a.IsSingular;
        }

        // Multiplication of two quaternions
        public static Quaternion Multiply(Quaternion a, Quaternion b) {
            // Hamilton product a·b, which is not commutative. With a = (0,1,0,0) and b =
            // (0,0,1,0), the Z line gives a.X·b.Y = 1, so i·j = k; swapping the arguments gives
            // −k. The result of composing rotations therefore depends on argument order.
            Quaternion c = new Quaternion();
            c.W = a.W * b.W - a.X * b.X - a.Y * b.Y - a.Z * b.Z;
            c.X = a.W * b.X + a.X * b.W + a.Y * b.Z - a.Z * b.Y;
            c.Y = a.W * b.Y - a.X * b.Z + a.Y * b.W + a.Z * b.X;
            c.Z = a.W * b.Z + a.X * b.Y - a.Y * b.X + a.Z * b.W;
            return c;
        }

        // Adds two quaternions together
        public static Quaternion Add(Quaternion a, Quaternion b) {
            // Component-wise sum with no normalization, so the result is generally not a unit
            // quaternion. SetNlerp and SetSlerp use it to blend two scaled inputs.
            Quaternion c = new Quaternion();
            c.W = a.W + b.W;
            c.X = a.X + b.X;
            c.Y = a.Y + b.Y;
            c.Z = a.Z + b.Z;
            return c;
        }

        // Subtraction of two quaternions
        public static Quaternion Subtract(Quaternion a, Quaternion b) {
            // Component-wise difference. Like Add, it leaves the norm unchecked.
            Quaternion c = new Quaternion();
            c.W = a.W - b.W;
            c.X = a.X - b.X;
            c.Y = a.Y - b.Y;
            c.Z = a.Z - b.Z;
            return c;
        }

        // Multiplication by a scalar
        public static Quaternion Multiply(double a, Quaternion b) {
            // Scales every component. A scalar of −1 yields the same rotation as the input, with
            // all signs flipped.
            Quaternion c = new Quaternion();
            c.W = a * b.W;
            c.X = a * b.X;
            c.Y = a * b.Y;
            c.Z = a * b.Z;
            return c;
        }

        // Multiplication by a scalar (switched argument order)
        public static Quaternion Multiply(Quaternion a, double b) {
            // Same as the other scalar overload with the operands swapped. SetNlerp and SetSlerp
            // call this form.
            Quaternion c = new Quaternion();
            c.W = a.W * b;
            c.X = a.X * b;
            c.Y = a.Y * b;
            c.Z = a.Z * b;
            return c;
        }

        // Division by a scalar
        public static Quaternion Divide(Quaternion a, double b) {
            // Plain double division. A zero divisor produces infinities or NaN rather than an
            // exception, and IsInvalid can detect that afterwards.
            Quaternion c = new Quaternion();
            c.W = a.W / b;
            c.X = a.X / b;
            c.Y = a.Y / b;
            c.Z = a.Z / b;
            return c;
        }

        // Equality comparison of two quaternions
        public static bool AreEqual(Quaternion a, Quaternion b) {
            // Exact floating-point comparison of the four components, ignoring IsSingular. A NaN
            // component makes this false. q and −q describe the same rotation but compare unequal.
            return (a.W == b.W) && (a.X == b.X) && (a.Y == b.Y) && (a.Z == b.Z);
        }

        // Inequality comparison of two quaternions
        public static bool IsNotEqual(Quaternion a, Quaternion b) {
            // Written as the exact complement of AreEqual, so for any pair, including NaN
            // components, exactly one of the two returns true.
            return (a.W != b.W) || (a.X != b.X) || (a.Y != b.Y) || (a.Z != b.Z);
        }

        /// <summary>
        /// Value equality over W, X, Y, Z, using the same exact comparison as AreEqual. A null or
        /// non-Quaternion argument returns false.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }

            // If parameter cannot be cast as a quaternion, return false
            Quaternion temp = obj as Quaternion;
            if (Object.ReferenceEquals(temp, null)) {
                return false;
            }

            return (W == temp.W) && (X == temp.X) && (Y == temp.Y) && (Z == temp.Z);
        }
        /// <summary>
        /// Same test as Equals but typed. A null argument returns false rather than throwing.
        /// </summary>
        public bool IsEqualTo(Quaternion obj) {
            if (Object.ReferenceEquals(obj, null)) {
                return false;
            }
            return (W == obj.W) && (X == obj.X) && (Y == obj.Y) && (Z == obj.Z);
        }

        /// <summary>
        /// XOR ignores order, so (1,0,0,0) and (0,1,0,0) share a hash. Because the fields are
        /// mutable, the hash changes whenever a component is assigned.
        /// </summary>
        public override int GetHashCode() {
            // Create a hash code for this quaternion object by performing a bitwise exclusive OR on the member variables
            return W.GetHashCode() ^ X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode();
        }

        /// <summary>
        /// Four-component dot product. For unit quaternions it is the cosine of half the rotation
        /// between them, which SetSlerp uses to pick its path and angle.
        /// </summary>
        public static double Dot(Quaternion a, Quaternion b) {
            // Performs the dot product of quaternions a and b
            return a.W * b.W + a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        }

        /// <summary>
        /// Works on a copy through LogInPlace, so this instance is unchanged. A zero scalar part
        /// returns null instead of a quaternion, so callers must check the result.
        /// </summary>
        public Quaternion Logarithm() {
            // Fails if scalar = 0
            if (this.W == ZERO) {
                // We have an error
                bError = true;
                outmesg = Strings.Get(32175);
                return null;
            }
            Quaternion newQuat = new Quaternion(this);
            newQuat.LogInPlace();
            return newQuat;
        }
        /// <summary>
        /// Replaces this quaternion with (0, v·θ/|v|), where θ = atan(|v|/W). Example: (0.9553,
        /// 0.2955, 0, 0) gives |v| = 0.2955 and θ = atan(0.3093) = 0.3. Then X =
        /// 0.2955·(0.3/0.2955) = 0.3, so the result is (0, 0.3, 0, 0). W is set to zero whatever
        /// the norm, so the magnitude of a non-unit input is not carried into the result.
        /// </summary>
        public bool LogInPlace() {
            // Fails if scalar = 0
            if (this.W == ZERO) {
                // We have an error
                bError = true;
                outmesg = Strings.Get(32175);
                return false;
            }

            // The angle comes from the vector part alone, and the vector part is brought to unit
            // length before it takes the angle. A zero vector part stays zero.
            double vectorNorm = Math.Sqrt(X * X + Y * Y + Z * Z);
            // Math.Atan rather than Atan2, with W = 0 already ruled out above. A negative W makes
            // θ negative. For −q, the negated vector and the negated θ cancel, so q and −q give
            // the same logarithm.
            double theta = Math.Atan(vectorNorm / W);
            // Skipping the division when the norm is zero avoids computing 0/0, which would give
            // NaN.
            if (vectorNorm > ZERO) {
                theta /= vectorNorm;
            }
            W = 0;
            X *= theta;
            Y *= theta;
            Z *= theta;
            return true;
        }

        public Quaternion Exponential() {
            // Create newQuat object to hold the exponential of the current quaternion
            Quaternion newQuat = new Quaternion(this);
            newQuat.ExpInPlace();
            return newQuat;
        }
        /// <summary>
        /// Sets W = cos θ and the vector to v·sin θ/θ, with θ taken as the norm of all four
        /// components. For the pure quaternions LogInPlace produces, that norm equals the vector
        /// length. Example: (0, 0.3, 0, 0) gives θ = 0.3, W = 0.9553 and X = 0.3·0.9851 = 0.2955,
        /// undoing the LogInPlace example.
        /// </summary>
        public void ExpInPlace() {
            double theta = this.Norm();
            double fprime;
            // Protect against a very small rotation
            if (theta > nEPS) {
                fprime = Math.Sin(theta) / theta; // sin(theta)/theta (not a division by zero)
            } else {
                // Below nEPS, sin θ/θ differs from 1 by about θ²/6, which is under 2e-9. Using 1
                // avoids dividing by a near-zero θ at no visible cost.
                fprime = ONE;
            }
            this.W = Math.Cos(theta);
            X *= fprime;
            Y *= fprime;
            Z *= fprime;
        }

        /// <summary>
        /// Copies into this existing instance, including IsSingular, so every reference to it sees
        /// the new values.
        /// </summary>
        public void CopyFrom(Quaternion a) {
            // Sets the values of this quaternion to those of quaternion a
            W = a.W;
            X = a.X;
            Y = a.Y;
            Z = a.Z;
            IsSingular = a.IsSingular;
        }

        /// <summary>
        /// Euclidean length over all four components. The static and instance forms compute the
        /// same value.
        /// </summary>
        public static double Norm(Quaternion a) {
            // Calculates the norm of a quaternion
            double nrm = Math.Sqrt(a.W * a.W + a.X * a.X + a.Y * a.Y + a.Z * a.Z);
            return nrm;
        }
        public double Norm() {
            // Calculates the norm of this quaternion
            double nrm = Math.Sqrt(W * W + X * X + Y * Y + Z * Z);
            return nrm;
        }

        /// <summary>
        /// Divides by the norm only when it differs from 1 by more than nEPS, so a quaternion
        /// inside that band keeps its slight error. Example: (2, 0, 0, 0) has norm 2 and becomes
        /// (1, 0, 0, 0).
        /// </summary>
        public void Normalize() {
            // Divides a quaternion by its norm, producing a unit quaternion
            double nrm = this.Norm();
            double nrmm1 = Math.Abs(nrm - 1);
            // A zero quaternion has no direction, so it is replaced by the identity. This check
            // comes before the division below, which would otherwise divide by zero.
            if (nrm == ZERO) {
                this.W = 1;
                this.X = this.Y = this.Z = ZERO;
                return;
            }
            if (nrmm1 > nEPS) {
                double inv = 1 / nrm;
                W *= inv;
                X *= inv;
                Y *= inv;
                Z *= inv;
            }
        }

        /// <summary>
        /// Uses the same nEPS band as Normalize. Any result of Normalize, including the identity it
        /// returns for a zero input, passes this test.
        /// </summary>
        public bool IsNormalized() {
            // returns true if the quaternion is unity, false otherwise
            double nrmm1 = Math.Abs(this.Norm() - 1);
            if (nrmm1 > nEPS) { return false; }
            return true;
        }

        /// <summary>
        /// Restores unit length by keeping component n as it is and scaling the other three by
        /// sqrt((1 − kept²)/rest), where rest is their sum of squares. Example for n = 0: (0.8,
        /// 0.3, 0.3, 0.3) has norm 0.954. t = sqrt(0.36/0.27) = 1.1547 makes each vector component
        /// 0.3464, and 0.64 + 3·0.12 = 1. The kept component must have magnitude at most 1; a
        /// larger one makes the ratio negative, and Math.Sqrt returns NaN.
        /// </summary>
        public bool SolveComponent(int n) {
            // Removes quaternion normalization error
            // Argument n = 0 for unit scalar,
            //            = 1 for unit Ex direction (X unit = 1).
            //            = 2 for unit Ey direction (Y unit = 1).
            //            = 3 for unit Ez direction (Z unit = 1).
            double t, r;

            // An n outside 0..3 returns false before the quaternion is touched.
            if ((n < 0) | (n > 3)) {
                bError = true;
                outmesg = Strings.Get(32292);
                return false;
            }

            double nrm = this.Norm();
            double nrmm1 = Math.Abs(nrm - 1);
            // A quaternion already within nEPS of unit length is left alone and the call succeeds.
            // A zero quaternion has |0 − 1| = 1, so it falls through to the next check.
            if (nrmm1 < nEPS) { return true; } // if the quaternion is already unity, no correction is needed

            if (nrm == ZERO) {
                // Cannot divide by zero, so return an identity quaternion.
                this.W = 1;
                this.X = this.Y = this.Z = ZERO;
                return true;
            }
            switch (n) {
                case 0:
                    t = 1 - W * W; // unit direction = scalar
                    r = X * X + Y * Y + Z * Z;
                    // Sum of squares below 1e-4 means the other three components have length under
                    // 0.01. In that case the method reports false even though Normalize has just
                    // made the quaternion unit length.
                    if (r < nEPS) {
                        // this cannot be corrected in a stable way
                        this.Normalize(); // just normalize without error correction
                        return false;
                    }
                    t = Math.Sqrt(t / r);
                    X *= t;
                    Y *= t;
                    Z *= t;
                    break;
                case 1:
                    t = 1 - X * X; // unit direction = EX
                    r = W * W + Y * Y + Z * Z;
                    if (r < nEPS) {
                        // this cannot be corrected in a stable way
                        this.Normalize(); // just normalize without error correction
                        return false;
                    }
                    t = Math.Sqrt(t / r);
                    W *= t;
                    Y *= t;
                    Z *= t;
                    break;
                case 2:
                    t = 1 - Y * Y; // unit direction = EY
                    r = W * W + X * X + Z * Z;
                    if (r < nEPS) {
                        // this cannot be corrected in a stable way
                        this.Normalize(); // just normalize without error correction
                        return false;
                    }
                    t = Math.Sqrt(t / r);
                    W *= t;
                    X *= t;
                    Z *= t;
                    break;
                case 3:
                    t = 1 - Z * Z; // unit direction = EZ
                    r = W * W + X * X + Y * Y;
                    if (r < nEPS) {
                        // this cannot be corrected in a stable way
                        this.Normalize(); // just normalize without error correction
                        return false;
                    }
                    t = Math.Sqrt(t / r);
                    W *= t;
                    X *= t;
                    Y *= t;
                    break;
            }

            return true;
        }

        /// <summary>
        /// Forwards to the instance form, so a null argument throws NullReferenceException.
        /// </summary>
        public static bool IsInvalid(Quaternion a) {
            // Returns true if a quaternion holds NaN or infinite values
            return a.IsInvalid();
        }
        public bool IsInvalid() {
            // Returns true if a quaternion holds NaN or infinite values
            if ((Double.IsNaN(this.W)) | (Double.IsInfinity(this.W))) { return true; }
            if ((Double.IsNaN(this.X)) | (Double.IsInfinity(this.X))) { return true; }
            if ((Double.IsNaN(this.Y)) | (Double.IsInfinity(this.Y))) { return true; }
            if ((Double.IsNaN(this.Z)) | (Double.IsInfinity(this.Z))) { return true; }

            return false;
        }

        /// <summary>
        /// Returns (W, −X, −Y, −Z) as a new instance. For a unit quaternion this is the inverse
        /// rotation, and unlike Inverse it never rescales.
        /// </summary>
        public static Quaternion Conjugate(Quaternion a) {
            Quaternion newQuat = new Quaternion();
            newQuat.W = a.W;
            newQuat.X = -a.X;
            newQuat.Y = -a.Y;
            newQuat.Z = -a.Z;
            return newQuat;
        }
        public Quaternion Conjugate() {
            Quaternion newQuat = new Quaternion();
            newQuat.W = W;
            newQuat.X = -X;
            newQuat.Y = -Y;
            newQuat.Z = -Z;
            return newQuat;
        }
        /// <summary>
        /// Negates the vector part of this instance. RotateVector applies it to a normalized copy
        /// to form q* on one side of its sandwich product.
        /// </summary>
        public void ConjugateInPlace() {
            X *= -ONE;
            Y *= -ONE;
            Z *= -ONE;
        }
        /// <summary>
        /// Flips all four signs. −q represents the same rotation as q, so only the components
        /// change, not the rotation.
        /// </summary>
        public void NegateInPlace() {
            W *= -ONE;
            X *= -ONE;
            Y *= -ONE;
            Z *= -ONE;
        }

        /// <summary>
        /// Copies the four fields (not IsSingular) into a new instance and inverts that, so a stays
        /// unchanged.
        /// </summary>
        public static Quaternion Inverse(Quaternion a) {
            Quaternion newQuat = new Quaternion();
            newQuat.W = a.W;
            newQuat.X = a.X;
            newQuat.Y = a.Y;
            newQuat.Z = a.Z;
            newQuat.InvertInPlace();
            return newQuat;
        }
        public Quaternion Inverse() {
            Quaternion newQuat = new Quaternion(W, X, Y, Z);
            newQuat.InvertInPlace();
            return newQuat;
        }
        /// <summary>
        /// Normalizes, then conjugates, giving the conjugate of the unit-length version. That is
        /// the true inverse only for a unit quaternion; for others the scale is dropped, e.g. (2,
        /// 0, 0, 0) becomes (1, 0, 0, 0). A zero quaternion becomes the identity through Normalize.
        /// </summary>
        public void InvertInPlace() {
            this.Normalize();
            X *= -ONE;
            Y *= -ONE;
            Z *= -ONE;
        }

        // Next define several methods for converting to and from a few different rotation parameterizations

        public void SetFromEulerAngles(double[] eulers, EdgeFlagState uUnits, RotationOrder eOrder) {
            // Reads eulers[0], [1] and [2] as yaw, pitch and roll, so the array needs at least
            // three elements.
            this.SetFromEulerAngles(eulers[0], eulers[1], eulers[2], uUnits, eOrder);
        }
        /// <summary>
        /// Builds one half-angle quaternion per angle and multiplies them in an order chosen by
        /// eOrder. For the six distinct-axis orders, yaw always turns about X, pitch about Y and
        /// roll about Z, and only the multiplication order changes. For the six repeated-axis
        /// orders, yaw and roll use the outer axis and pitch the middle one, multiplied in argument
        /// order.
        /// </summary>
        public void SetFromEulerAngles(double yaw, double pitch, double roll, EdgeFlagState uUnits, RotationOrder eOrder) {
            // This function generates a quaternion based on input euler angles.

            // Convert the angles to radians when they were passed in degrees
            if (uUnits == EdgeFlagState.Degrees) {
                // Any EdgeFlagState other than Degrees leaves the angles as radians. The
                // singularity test below compares against these converted values, so it always
                // works in radians.
                yaw *= DEG2RAD;
                pitch *= DEG2RAD;
                roll *= DEG2RAD;
            }

            // Half angles, since a rotation by θ about a unit axis is (cos θ/2, axis·sin θ/2).
            // Example: yaw 90° with Xyz gives qProduct1 = (0.7071, 0.7071, 0, 0); with the other
            // two angles zero, that is also the final result.
            double value1 = 0.5 * yaw;
            double value2 = 0.5 * pitch;
            double value3 = 0.5 * roll;

            // All three start as identity, so an order matched by neither switch leaves the result
            // as the identity rotation.
            Quaternion qProduct1 = new Quaternion();
            Quaternion qProduct2 = new Quaternion();
            Quaternion qProduct3 = new Quaternion();
            switch (eOrder) {
                case RotationOrder.Xyz:
                case RotationOrder.Yzx:
                case RotationOrder.Zxy:
                case RotationOrder.Zyx:
                case RotationOrder.Yxz:
                case RotationOrder.Xzy:
                    qProduct1.W = Math.Cos(value1);
                    qProduct1.X = Math.Sin(value1);
                    qProduct2.W = Math.Cos(value2);
                    qProduct2.Y = Math.Sin(value2);
                    qProduct3.W = Math.Cos(value3);
                    qProduct3.Z = Math.Sin(value3);
                    break;
                case RotationOrder.Xyx:
                    qProduct1.W = Math.Cos(value1);
                    qProduct1.X = Math.Sin(value1);
                    qProduct2.W = Math.Cos(value2);
                    qProduct2.Y = Math.Sin(value2);
                    qProduct3.W = Math.Cos(value3);
                    qProduct3.X = Math.Sin(value3);
                    break;
                case RotationOrder.Xzx:
                    qProduct1.W = Math.Cos(value1);
                    qProduct1.X = Math.Sin(value1);
                    qProduct2.W = Math.Cos(value2);
                    qProduct2.Z = Math.Sin(value2);
                    qProduct3.W = Math.Cos(value3);
                    qProduct3.X = Math.Sin(value3);
                    break;
                case RotationOrder.Yxy:
                    qProduct1.W = Math.Cos(value1);
                    qProduct1.Y = Math.Sin(value1);
                    qProduct2.W = Math.Cos(value2);
                    qProduct2.X = Math.Sin(value2);
                    qProduct3.W = Math.Cos(value3);
                    qProduct3.Y = Math.Sin(value3);
                    break;
                case RotationOrder.Yzy:
                    qProduct1.W = Math.Cos(value1);
                    qProduct1.Y = Math.Sin(value1);
                    qProduct2.W = Math.Cos(value2);
                    qProduct2.Z = Math.Sin(value2);
                    qProduct3.W = Math.Cos(value3);
                    qProduct3.Y = Math.Sin(value3);
                    break;
                case RotationOrder.Zxz:
                    qProduct1.W = Math.Cos(value1);
                    qProduct1.Z = Math.Sin(value1);
                    qProduct2.W = Math.Cos(value2);
                    qProduct2.X = Math.Sin(value2);
                    qProduct3.W = Math.Cos(value3);
                    qProduct3.Z = Math.Sin(value3);
                    break;
                case RotationOrder.Zyz:
                    qProduct1.W = Math.Cos(value1);
                    qProduct1.Z = Math.Sin(value1);
                    qProduct2.W = Math.Cos(value2);
                    qProduct2.Y = Math.Sin(value2);
                    qProduct3.W = Math.Cos(value3);
                    qProduct3.Z = Math.Sin(value3);
                    break;
            }
            Quaternion temp = new Quaternion();
            // Multiply(Multiply(p, q), r) forms p·q·r. The passive matrix of that product is
            // C(r)·C(q)·C(p), which is the matrix order EulerToRotationMatrix uses for the same
            // RotationOrder.
            switch (eOrder) {
                case RotationOrder.Xyz:
                    temp = Multiply(Multiply(qProduct1, qProduct2), qProduct3);
                    break;
                case RotationOrder.Yzx:
                    temp = Multiply(Multiply(qProduct2, qProduct3), qProduct1);
                    break;
                case RotationOrder.Zxy:
                    temp = Multiply(Multiply(qProduct3, qProduct1), qProduct2);
                    break;
                case RotationOrder.Zyx:
                    temp = Multiply(Multiply(qProduct3, qProduct2), qProduct1);
                    break;
                case RotationOrder.Yxz:
                    temp = Multiply(Multiply(qProduct2, qProduct1), qProduct3);
                    break;
                case RotationOrder.Xzy:
                    temp = Multiply(Multiply(qProduct1, qProduct3), qProduct2);
                    break;
                case RotationOrder.Xyx:
                case RotationOrder.Xzx:
                case RotationOrder.Yxy:
                case RotationOrder.Yzy:
                case RotationOrder.Zxz:
                case RotationOrder.Zyz:
                    temp = Multiply(Multiply(qProduct1, qProduct2), qProduct3);
                    break;
            }

            W = temp.W;
            X = temp.X;
            Y = temp.Y;
            Z = temp.Z;
            // The flag is reset before the order-specific test, so a value left from an earlier
            // call does not survive.
            IsSingular = false;
            switch (eOrder) {
                case RotationOrder.Xyz:
                case RotationOrder.Zyx:
                    // One-sided test: it is true whenever |pitch| exceeds PI/2 − qEPS (about
                    // 89.94°). An unwrapped pitch such as 120° is therefore flagged as well as one
                    // near 90°.
                    if (HALF_PI - Math.Abs(pitch) < qEPS) {
                        IsSingular = true;
                    }
                    break;
                case RotationOrder.Yzx:
                case RotationOrder.Xzy:
                    if (HALF_PI - Math.Abs(roll) < qEPS) {
                        IsSingular = true;
                    }
                    break;
                case RotationOrder.Zxy:
                case RotationOrder.Yxz:
                    if (HALF_PI - Math.Abs(yaw) < qEPS) {
                        IsSingular = true;
                    }
                    break;
                default:
                    // The default covers the repeated-axis orders and flags a middle angle within
                    // qEPS of ±180° or beyond it.
                    if (PI - Math.Abs(pitch) < qEPS) {
                        IsSingular = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Pivots on the largest of W², X², Y², Z², read from the trace and diagonal, so for a
        /// rotation matrix the value under the square root is at least 1. The input is treated as
        /// the passive form that ToRotationMatrix produces. No orthonormality check runs here;
        /// CheckRotationMatrix can be called first.
        /// </summary>
        public void SetFromRotationMatrix(double[,] dcm) {
            // Converts a direction cosine matrix to a quaternion, pivoting on the largest diagonal term
            double c00 = dcm[0, 0];
            double c01 = dcm[0, 1];
            double c02 = dcm[0, 2];
            double c10 = dcm[1, 0];
            double c11 = dcm[1, 1];
            double c12 = dcm[1, 2];
            double c20 = dcm[2, 0];
            double c21 = dcm[2, 1];
            double c22 = dcm[2, 2];
            double trace = c00 + c11 + c22;
            int m, n, o, p;
            double q, r, s;
            // A positive trace means 4W² = trace + 1 > 1, so W itself is the pivot. Identity
            // example: trace 3, t = 4 and u = 0.25 give W = 1 and X = Y = Z = 0.
            if (trace > ZERO) {
                m = 3; n = 2; o = 1; p = 0;
                q = 1; r = 1; s = 1;
            } else if (c00 > c11 && c00 > c22) {
                m = 0; n = 1; o = 2; p = 3;
                q = 1; r = -1; s = -1;
            } else if (c11 > c22) {
                m = 1; n = 0; o = 3; p = 2;
                q = -1; r = 1; s = -1;
            } else {
                m = 2; n = 3; o = 0; p = 1;
                q = -1; r = -1; s = 1;
            }
            // t is 4 times the square of the pivot component. The sign triple (q, r, s) picks the
            // diagonal combination, e.g. 1 + c00 − c11 − c22 = 4X² when c00 is largest. Then u =
            // 1/(4·pivot), so u·t is the pivot, and each off-diagonal difference or sum times u
            // gives one other component.
            double t = q * c00 + r * c11 + s * c22 + 1;
            double u = 0.5 / Math.Sqrt(t);
            // m, n, o and p map qBuffer slots 0..2 to X, Y, Z and slot 3 to W. Example, 90° about
            // Z (c01 = 1, c10 = −1, c22 = 1): t = 2 and u = 0.3536, giving W = 0.7071 and Z = (1 +
            // 1)·0.3536 = 0.7071.
            qBuffer[m] = u * t;
            qBuffer[n] = (c01 - s * c10) * u;
            qBuffer[o] = (c20 - r * c02) * u;
            qBuffer[p] = (c12 - q * c21) * u;
            W = qBuffer[3];
            X = qBuffer[0];
            Y = qBuffer[1];
            Z = qBuffer[2];
            // q and −q are the same rotation, so flipping when W < 0 makes the output unique
            // whenever W ≠ 0. A W of exactly zero keeps whatever signs the pivot branch produced.
            if (qBuffer[3] < ZERO) {
                // Keep the scalar part positive
                W = -qBuffer[3];
                X = -qBuffer[0];
                Y = -qBuffer[1];
                Z = -qBuffer[2];
            }
        }

        /// <summary>
        /// Needs at least three elements. The zero scalar part lets RotateVector treat the vector
        /// as a quaternion.
        /// </summary>
        public void SetFromVector(double[] vec3) {
            // Pure quaternion from a 3-element vector
            W = 0;
            X = vec3[0];
            Y = vec3[1];
            Z = vec3[2];
        }

        /// <summary>
        /// Builds (cos(a/2), axis·sin(a/2)) after normalizing the axis. Example: 180° about (0, 0,
        /// 2) gives a half angle of PI/2 and axis (0, 0, 1), so W ≈ 6e-17 and Z = 1. The axis must
        /// be nonzero: a zero axis divides 0 by 0 and leaves X, Y and Z as NaN.
        /// </summary>
        public void SetFromAxisAngle(double[] angleAxis, EdgeFlagState uUnits) {
            // angleAxis[0] is the angle, angleAxis[1..3] is the rotation axis
            double angle;
            double[] axis;
            // Only the array reads are guarded. An array shorter than four elements, or null, has
            // its exception rethrown as a plain Exception carrying the original message text.
            try {
                angle = angleAxis[0];
                axis = new double[3];
                axis[0] = angleAxis[1];
                axis[1] = angleAxis[2];
                axis[2] = angleAxis[3];
            } catch (Exception ex) {
                string message = string.Format(Strings.Get(32403), ex.Message);
                throw new Exception(message);
            }
            if (uUnits == EdgeFlagState.Degrees) {
                angle *= DEG2RAD;
            }
            angle *= 0.5;
            double sinHalf = Math.Sin(angle);
            double mag = VectorLength(axis);
            // An axis already within nEPS of unit length is used as given. Because axis is a fresh
            // copy, the caller's array is never modified.
            if (Math.Abs(mag - 1) > nEPS) {
                axis[0] /= mag;
                axis[1] /= mag;
                axis[2] /= mag;
            }
            W = Math.Cos(angle);
            X = axis[0] * sinHalf;
            Y = axis[1] * sinHalf;
            Z = axis[2] * sinHalf;
        }
        /// <summary>
        /// Packs axis and angle into the four-element layout of the other overload. axis needs at
        /// least three elements.
        /// </summary>
        public void SetFromAxisAngle(double[] axis, double angle, EdgeFlagState uUnits) {
            double[] angleAxis = new double[4];
            angleAxis[0] = angle;
            angleAxis[1] = axis[0];
            angleAxis[2] = axis[1];
            angleAxis[3] = axis[2];
            SetFromAxisAngle(angleAxis, uUnits);
        }

        // Normalized linear interpolation between two quaternions
        public bool SetNlerp(Quaternion a, Quaternion b, double t) {
            // A t outside [0, 1] returns false and leaves this instance unchanged.
            if (t < ZERO || t > ONE) {
                bError = true;
                outmesg = Strings.Get(32545);
                return false;
            }
            // Computes (1 − t)·a + t·b, then normalizes it. There is no sign flip when Dot(a, b) <
            // 0, so such inputs blend along the longer arc. If the blend cancels to zero, e.g. a =
            // −b at t = 0.5, Normalize returns the identity.
            Quaternion quat1 = Add(Multiply(a, ONE - t), Multiply(b, t));
            quat1.Normalize();
            this.W = quat1.W;
            this.X = quat1.X;
            this.Y = quat1.Y;
            this.Z = quat1.Z;
            return true;
        }

        // Spherical linear interpolation between two quaternions
        public bool SetSlerp(Quaternion a, Quaternion b, double t) {
            if (t < ZERO || t > ONE) {
                bError = true;
                outmesg = Strings.Get(32545);
                return false;
            }
            // The weights are computed from |cosTheta|, and sign is applied to b's weight
            // afterwards, which is the same as interpolating toward −b.
            double sign = ONE;
            double cosTheta = Dot(a, b);
            if (cosTheta < ZERO) {
                // Take the shorter path
                cosTheta = -cosTheta;
                sign = -ONE;
            }
            double scaleA, scaleB;
            // double.Epsilon is the smallest positive double, far below the gap between 1 and the
            // next lower double. The linear fallback therefore runs only when cosTheta is 1 or
            // more, which also keeps Acos away from values above 1.
            if (ONE - cosTheta > double.Epsilon) {
                double theta = Math.Acos(cosTheta);
                double sinTheta = Math.Sin(theta);
                // Example: a = identity, b = (0.7071, 0.7071, 0, 0) and t = 0.5 give theta = PI/4
                // and both weights sin(PI/8)/sin(PI/4) = 0.5412. The result is (0.9239, 0.3827, 0,
                // 0), a 45° turn about X.
                scaleA = Math.Sin((ONE - t) * theta) / sinTheta;
                scaleB = Math.Sin(t * theta) / sinTheta;
            } else {
                scaleA = ONE - t;
                scaleB = t;
            }
            scaleB *= sign;
            // The blend is not renormalized, so non-unit inputs give a non-unit result.
            Quaternion quat1 = Add(Multiply(a, scaleA), Multiply(b, scaleB));
            this.W = quat1.W;
            this.X = quat1.X;
            this.Y = quat1.Y;
            this.Z = quat1.Z;
            return true;
        }

        /// <summary>
        /// Each static factory builds an identity instance and applies the matching Set method to
        /// it.
        /// </summary>
        public static Quaternion FromEulerAngles(double[] eulers, EdgeFlagState uUnits, RotationOrder eOrder) {
            Quaternion newQuat = new Quaternion();
            newQuat.SetFromEulerAngles(eulers, uUnits, eOrder);
            return newQuat;
        }
        public static Quaternion FromEulerAngles(double yaw, double pitch, double roll, EdgeFlagState uUnits, RotationOrder eOrder) {
            Quaternion newQuat = new Quaternion();
            newQuat.SetFromEulerAngles(yaw, pitch, roll, uUnits, eOrder);
            return newQuat;
        }
        public static Quaternion FromRotationMatrix(double[,] dcm) {
            Quaternion newQuat = new Quaternion();
            newQuat.SetFromRotationMatrix(dcm);
            return newQuat;
        }
        public static Quaternion FromVector(double[] vec3) {
            Quaternion newQuat = new Quaternion();
            newQuat.SetFromVector(vec3);
            return newQuat;
        }
        public static Quaternion FromAxisAngle(double[] angleAxis, EdgeFlagState uUnits) {
            Quaternion newQuat = new Quaternion();
            newQuat.SetFromAxisAngle(angleAxis, uUnits);
            return newQuat;
        }
        public static Quaternion FromAxisAngle(double[] axis, double angle, EdgeFlagState uUnits) {
            Quaternion newQuat = new Quaternion();
            newQuat.SetFromAxisAngle(axis, angle, uUnits);
            return newQuat;
        }
        /// <summary>
        /// SetNlerp's false result is discarded, so a t outside [0, 1] returns the identity
        /// quaternion. outmesg and bError are then the only sign of the failure.
        /// </summary>
        public static Quaternion Nlerp(Quaternion a, Quaternion b, double t) {
            Quaternion newQuat = new Quaternion();
            newQuat.SetNlerp(a, b, t);
            return newQuat;
        }
        /// <summary>
        /// As with Nlerp, an out-of-range t returns the identity, and only outmesg and bError
        /// record the failure.
        /// </summary>
        public static Quaternion Slerp(Quaternion a, Quaternion b, double t) {
            Quaternion newQuat = new Quaternion();
            newQuat.SetSlerp(a, b, t);
            return newQuat;
        }

        /// <summary>
        /// Normalizes this instance in place first, so the caller's quaternion changes. The matrix
        /// is the passive form, the transpose of the active rotation. For 90° about Z, (0.7071, 0,
        /// 0, 0.7071), row 0 is (0, 1, 0) and row 1 is (−1, 0, 0), so multiplying a vector by it
        /// matches RotateVector with bInverse true. dcm must be at least 3×3.
        /// </summary>
        public void ToRotationMatrix(ref double[,] dcm) {
            // This function takes a quaternion and converts it to a 3x3 direction cosine matrix (DCM)
            this.Normalize();
            double val_aa = W * W;
            double val_bb = X * X;
            double val_cc = Y * Y;
            double val_dd = Z * Z;
            double val_ab = W * X;
            double val_ac = W * Y;
            double val_ad = W * Z;
            double val_bc = X * Y;
            double val_bd = X * Z;
            double val_cd = Y * Z;

            dcm[0, 0] = val_aa + val_bb - val_cc - val_dd;
            dcm[0, 1] = 2 * (val_bc + val_ad);
            dcm[0, 2] = 2 * (val_bd - val_ac);
            dcm[1, 0] = 2 * (val_bc - val_ad);
            dcm[1, 1] = val_aa - val_bb + val_cc - val_dd;
            dcm[1, 2] = 2 * (val_cd + val_ab);
            dcm[2, 0] = 2 * (val_bd + val_ac);
            dcm[2, 1] = 2 * (val_cd - val_ab);
            dcm[2, 2] = val_aa - val_bb - val_cc + val_dd;
        }
        /// <summary>
        /// Allocates a fresh 3×3 array. The in-place normalization of this instance still applies.
        /// </summary>
        public double[,] ToRotationMatrix() {
            // This function takes a quaternion and converts it to a 3x3 direction cosine matrix (DCM)
            double[,] dcm3x3 = new double[3, 3];
            this.ToRotationMatrix(ref dcm3x3);
            return dcm3x3;
        }

        /// <summary>
        /// For distinct-axis orders, output slots are ordered by axis (angle about X, about Y,
        /// about Z), matching the yaw, pitch, roll inputs of SetFromEulerAngles. For repeated-axis
        /// orders they are in sequence order: first, middle, last. The method resets IsSingular and
        /// normalizes this instance in place.
        /// </summary>
        public double[] ToEulerAngles(RotationOrder eOrder, EdgeFlagState uUnits) {
            // This function will calculate the equivalent euler angles from a quaternion

            // Create a local variable that is the euler angles as computed, not necessarily to match the euler output order
            double[] eulersComputed = new double[3];

            // Create return variable
            double[] eulers = new double[3];
            this.IsSingular = false;
            this.Normalize();

            // Find euler sequence
            int[] IJK;
            // permuted holds W, then the three vector components reordered so that B, C and D lie
            // along the first, second and third axes of the sequence, then the sense value. An
            // unknown order throws inside GetEulerPermutation.
            double[] permuted = GetEulerPermutation(eOrder, out IJK);

            double A = permuted[0];
            double B = permuted[1];
            double C = permuted[2];
            double D = permuted[3];
            double sense = permuted[4];
            double valAA = A * A;
            double valBB = B * B;
            double valCC = C * C;
            double valDD = D * D;

            if (Math.Abs(sense) == ONE) {
                // term is the sine of the middle angle. Xyz example: yaw 90° gives (0.7071,
                // 0.7071, 0, 0) and term = 2(W·Y + X·Z) = 0. The first angle is atan2(2·0.5, 1 −
                // 2·0.5) = PI/2 and the last is 0, so the output is (90°, 0, 0).
                double term = TWO * (A * C - sense * B * D);
                // Within qEPS of ±1, the sine is snapped to exactly ±1, so Asin returns ±PI/2 and
                // the pose is flagged singular.
                if (Math.Abs(Math.Abs(term) - ONE) < qEPS) {
                    this.IsSingular = true;
                    term = Math.Sign(term);
                }
                eulersComputed[1] = Math.Asin(term);
                // Asin gives NaN for |term| beyond 1 + qEPS, which the snap above does not catch.
                // The middle angle is then set to ±PI/2 by the sign of term.
                if (double.IsNaN(eulersComputed[1])) {
                    this.IsSingular = true;
                    eulersComputed[1] = Math.Sign(term) * HALF_PI; // if negative, make it minus PI/2
                }

                // In the singular case only the first and middle angles are computed: the first
                // takes the whole turn about its axis (twice the half-angle atan2), brought back
                // within +-180 degrees by the remainder of a full turn, the third is
                // NaN, and after the remap below it lands in whichever output slot reads
                // eulersComputed[2], so its position depends on the order.
                if (IsSingular) {
                    eulersComputed[0] = Math.IEEERemainder(TWO * Math.Atan2(B, A), TWO_PI);
                    eulersComputed[2] = double.NaN;
                } else {
                    eulersComputed[0] = Math.Atan2(TWO * (A * B + sense * C * D), ONE - TWO * (valBB + valCC));
                    eulersComputed[2] = Math.Atan2(TWO * (A * D + sense * B * C), ONE - TWO * (valCC + valDD));
                }

                // The IJK permutations of Yzx and Zxy, (1,2,0) and (2,0,1), are 3-cycles and are
                // not their own inverses, so these two orders need an explicit inverse mapping.
                // The other four orders use self-inverse permutations, so eulers[i] =
                // eulersComputed[IJK[i]] puts each angle in its axis slot. In the singular case
                // the NaN lands in slot 2 for Xyz and slot 0 for Zyx and Yzx.
                if (eOrder == RotationOrder.Yzx) {
                    eulers[0] = eulersComputed[2];
                    eulers[1] = eulersComputed[0];
                    eulers[2] = eulersComputed[1];
                } else if (eOrder == RotationOrder.Zxy) {
                    eulers[0] = eulersComputed[1];
                    eulers[1] = eulersComputed[2];
                    eulers[2] = eulersComputed[0];
                } else {
                    for (int i = 0; i < 3; i++) {
                        eulers[i] = eulersComputed[IJK[i]]; // remap output eulers to account for requested euler sequence order
                    }
                }
            } else {
                double term;
                // The cosine of the middle angle is W² plus the square of the repeated-axis
                // component, minus the other two squares. Example, Xyx with (0.7071, 0.7071, 0,
                // 0): term = 1, so the pose is singular, the middle angle is 0 and the first is
                // IEEERemainder(2·atan2(0.7071, 0.7071), 2PI) = PI/2.
                switch (eOrder) {
                    case RotationOrder.Xyx:
                    case RotationOrder.Xzx:
                        term = valAA + valBB - valCC - valDD;
                        break;
                    case RotationOrder.Yxy:
                    case RotationOrder.Yzy:
                        term = valAA - valBB + valCC - valDD;
                        break;
                    case RotationOrder.Zxz:
                    case RotationOrder.Zyz:
                        term = valAA - valBB - valCC + valDD;
                        break;
                    default:
                        throw new Exception(Strings.Get(32642));
                }

                // Here term is the cosine of the middle angle, which Math.Acos returns in [0, PI].
                // Within qEPS of +-1 the angle is snapped to 0 or PI and flagged singular, with
                // the third angle returned as NaN. The first angle then takes the whole turn left,
                // about the first axis at 0 and read from the other two axes at PI, within +-PI.
                if (Math.Abs(Math.Abs(term) - ONE) < qEPS) {
                    this.IsSingular = true;
                    term = Math.Sign(term);
                }
                eulers[1] = Math.Acos(term);
                // Acos yields NaN only if term is still outside [−1, 1] after the snap. The middle
                // angle then becomes 0 when term equals 1 and PI otherwise.
                if (double.IsNaN(eulers[1])) {
                    this.IsSingular = true;
                    if (term == ONE) { eulers[1] = ZERO; } else { eulers[1] = PI; }
                }

                switch (eOrder) {
                    case RotationOrder.Xyx:
                        if (IsSingular) {
                            eulers[0] = Math.IEEERemainder(TWO * (term > 0 ? Math.Atan2(B, A) : Math.Atan2(D, C)), TWO_PI);
                            eulers[2] = double.NaN;
                        } else {
                            // In the non-singular branches, the first and third angles come from
                            // atan2 of products of the components, so each already lies within ±PI
                            // and needs no wrapping.
                            eulers[0] = Math.Atan2(B * C + D * A, -B * D + C * A);
                            eulers[2] = Math.Atan2(B * C - D * A, B * D + C * A);
                        }
                        break;
                    case RotationOrder.Xzx:
                        if (IsSingular) {
                            eulers[0] = Math.IEEERemainder(TWO * (term > 0 ? Math.Atan2(B, A) : Math.Atan2(-C, D)), TWO_PI);
                            eulers[2] = double.NaN;
                        } else {
                            eulers[0] = Math.Atan2(B * D - C * A, B * C + D * A);
                            eulers[2] = Math.Atan2(B * D + C * A, -B * C + D * A);
                        }
                        break;
                    case RotationOrder.Yxy:
                        if (IsSingular) {
                            eulers[0] = Math.IEEERemainder(TWO * (term > 0 ? Math.Atan2(C, A) : Math.Atan2(-D, B)), TWO_PI);
                            eulers[2] = double.NaN;
                        } else {
                            eulers[0] = Math.Atan2(B * C - D * A, C * D + B * A);
                            eulers[2] = Math.Atan2(B * C + D * A, -C * D + B * A);
                        }
                        break;
                    case RotationOrder.Yzy:
                        if (IsSingular) {
                            eulers[0] = Math.IEEERemainder(TWO * (term > 0 ? Math.Atan2(C, A) : Math.Atan2(B, D)), TWO_PI);
                            eulers[2] = double.NaN;
                        } else {
                            eulers[0] = Math.Atan2(C * D + B * A, -B * C + D * A);
                            eulers[2] = Math.Atan2(C * D - B * A, B * C + D * A);
                        }
                        break;
                    case RotationOrder.Zxz:
                        if (IsSingular) {
                            eulers[0] = Math.IEEERemainder(TWO * (term > 0 ? Math.Atan2(D, A) : Math.Atan2(C, B)), TWO_PI);
                            eulers[2] = double.NaN;
                        } else {
                            eulers[0] = Math.Atan2(B * D + C * A, -C * D + B * A);
                            eulers[2] = Math.Atan2(B * D - C * A, C * D + B * A);
                        }
                        break;
                    case RotationOrder.Zyz:
                        if (IsSingular) {
                            eulers[0] = Math.IEEERemainder(TWO * (term > 0 ? Math.Atan2(D, A) : Math.Atan2(-B, C)), TWO_PI);
                            eulers[2] = double.NaN;
                        } else {
                            eulers[0] = Math.Atan2(C * D - B * A, B * D + C * A);
                            eulers[2] = Math.Atan2(C * D + B * A, -B * D + C * A);
                        }
                        break;
                }
            }

            // Find out if the conversion is to be output in degrees
            if (uUnits == EdgeFlagState.Degrees) {
                // Degree conversion runs after all branches. A NaN third angle stays NaN.
                for (int i = 0; i < 3; i++) {
                    eulers[i] *= RAD2DEG;
                }
            }

            return eulers;
        }

        /// <summary>
        /// Computes 2 * acos(W), in [0, 2PI] radians for |W| &lt;= 1, and wraps it into the given
        /// range. A W outside that range, from a non-normalized quaternion, yields NaN.
        /// </summary>
        public double GetRotationAngle(EdgeFlagState uUnits, AngleRange range) {
            // This function will calculate the angle portion of the equivalent axis/angle representation
            double angle = WrapAngle(TWO * Math.Acos(W), range);
            // Units other than Degrees stay in radians. Example with Symmetric: W = −0.3827 gives
            // 2·acos(W) = 3.927 rad (225°), which wraps to −2.356 rad and is returned as −135°.
            if (uUnits == EdgeFlagState.Degrees) {
                angle *= RAD2DEG;
            }
            return angle;
        }

        /// <summary>
        /// Normalizes a copy of the vector part only, so this instance is unchanged. For the
        /// identity rotation the vector part is zero, Normalize turns the copy into (1, 0, 0, 0),
        /// and the returned axis is (0, 0, 0). The axis keeps the vector's sign, so q and −q give
        /// opposite axes.
        /// </summary>
        public double[] GetAxis() {
            // This function returns the axis portion of an axis angle representation, given a quaternion.
            // The angle portion can be found by calling the GetRotationAngle method.
            Quaternion temp = new Quaternion(0, X, Y, Z);
            temp.Normalize();
            double[] axis = new double[3];
            axis[0] = temp.X;
            axis[1] = temp.Y;
            axis[2] = temp.Z;

            return axis;
        }

        /// <summary>
        /// Looks up the source and target kinds by name, builds a quaternion from input, normalizes
        /// it and converts it to the target form. On failure it returns false with the message in
        /// output and outmesg. On success output holds the converted value and result the
        /// intermediate quaternion. Angle-axis and Euler values are always in degrees. fromType and
        /// toType must be non-null, because the name lookup runs outside the try blocks.
        /// </summary>
        public static bool TryConvert(string fromType, string toType, object input, out object output, out Quaternion result) {
            // Each name is mapped to the ConvertList value at the same position in Enum.GetValues,
            // which lists values in ascending order. The order of this list must therefore follow
            // the enum's value order.
            List<string> typeNames = new List<string>();
            typeNames.Add(Strings.Get(32719));
            typeNames.Add(Strings.Get(3190));
            typeNames.Add(Strings.Get(18402));
            typeNames.Add(Strings.Get(18531));
            string selectionText = Strings.Get(32750);
            ConvertList fromKind = ConvertList.MakeSelection;
            ConvertList toKind = ConvertList.MakeSelection;
            RotationOrder fromOrder = RotationOrder.Xyz;
            RotationOrder toOrder = RotationOrder.Xyz;
            // Failures before normalization leave result null. A failure in the output step
            // returns false with result already set.
            output = null;
            result = null;

            // Only the first five characters (fewer for a shorter name such as "DCM") are
            // compared, case-insensitively.
            string prefix = fromType.Substring(0, Math.Min(5, fromType.Length)).ToUpper();
            // Matching is by prefix of the list name, and the first name that starts with the
            // prefix wins. An empty type string matches the first name.
            int index = -1;
            foreach (string name in typeNames) {
                index++;
                if (name.ToUpper().StartsWith(prefix)) {
                    fromKind = (ConvertList)Enum.GetValues(typeof(ConvertList)).GetValue(index);
                    break;
                }
            }
            if (fromKind == ConvertList.MakeSelection) {
                outmesg = string.Format(Strings.Get(32847), fromType);
                output = outmesg;
                return false;
            }
            if (fromKind == ConvertList.EulerAngles) {
                // The order comes from the last three characters, compared case-sensitively with
                // each RotationOrder name after leading underscores are stripped. No match keeps
                // the Xyz default. A type string under three characters throws here, outside the
                // try blocks.
                string orderText = fromType.Substring(fromType.Length - 3, 3);
                index = -1;
                foreach (string orderName in Enum.GetNames(typeof(RotationOrder))) {
                    index++;
                    if (orderText == orderName.TrimStart('_')) {
                        fromOrder = (RotationOrder)Enum.GetValues(typeof(RotationOrder)).GetValue(index);
                    }
                }
            }

            prefix = toType.Substring(0, Math.Min(5, toType.Length)).ToUpper();
            index = -1;
            foreach (string name in typeNames) {
                index++;
                if (name.ToUpper().StartsWith(prefix)) {
                    toKind = (ConvertList)Enum.GetValues(typeof(ConvertList)).GetValue(index);
                    break;
                }
            }
            if (toKind == ConvertList.MakeSelection) {
                outmesg = string.Format(Strings.Get(32938), toType);
                output = outmesg;
                return false;
            }
            if (toKind == ConvertList.EulerAngles) {
                string orderText = toType.Substring(toType.Length - 3, 3);
                index = -1;
                foreach (string orderName in Enum.GetNames(typeof(RotationOrder))) {
                    index++;
                    if (orderText == orderName.TrimStart('_')) {
                        toOrder = (RotationOrder)Enum.GetValues(typeof(RotationOrder)).GetValue(index);
                    }
                }
            }

            Quaternion quat = new Quaternion();
            // A wrong runtime type for input throws InvalidCastException inside this block, which
            // comes back as a false return with its message.
            try {
                switch (fromKind) {
                    case ConvertList.AngleAxis:
                        double[] angleAxis = (double[])input;
                        quat.SetFromAxisAngle(angleAxis, EdgeFlagState.Degrees);
                        break;
                    case ConvertList.DCM:
                        double[,] dcm = (double[,])input;
                        quat.SetFromRotationMatrix(dcm);
                        break;
                    case ConvertList.EulerAngles:
                        double[] eulers = (double[])input;
                        quat.SetFromEulerAngles(eulers, EdgeFlagState.Degrees, fromOrder);
                        break;
                    case ConvertList.Quaternion:
                        Quaternion inputQuat = (Quaternion)input;
                        // The caller's object is used directly, not copied. The Normalize below
                        // therefore changes it, and result and a Quaternion output are that same
                        // instance.
                        quat = inputQuat;
                        break;
                    default:
                        outmesg = string.Format(Strings.Get(33029), selectionText);
                        throw new Exception(outmesg);
                }
            } catch (Exception ex) {
                // The message is formatted with the exception object itself, so it carries that
                // exception's ToString text.
                outmesg = string.Format(Strings.Get(33102), ex);
                output = outmesg;
                return false;
            }

            // Perform a normalization check
            quat.Normalize();
            // result is assigned before the output conversion, so it stays set even when that step
            // fails.
            result = quat;

            try {
                switch (toKind) {
                    case ConvertList.AngleAxis:
                        // First calculate angle
                        double ang = quat.GetRotationAngle(EdgeFlagState.Degrees, AngleRange.Symmetric);
                        // GetAxis reads the already normalized quaternion. GetRotationAngle above
                        // gives the angle in degrees within ±180.
                        double[] axis = quat.GetAxis();
                        double[] axisAngleParams = new double[4];
                        axisAngleParams[0] = ang; axisAngleParams[1] = axis[0]; axisAngleParams[2] = axis[1]; axisAngleParams[3] = axis[2];
                        output = axisAngleParams;
                        break;
                    case ConvertList.DCM:
                        double[,] dcm = new double[3, 3];
                        quat.ToRotationMatrix(ref dcm);
                        output = dcm;
                        break;
                    case ConvertList.EulerAngles:
                        double[] eulers = quat.ToEulerAngles(toOrder, EdgeFlagState.Degrees);
                        output = eulers;
                        break;
                    case ConvertList.Quaternion:
                        output = quat;
                        break;
                    default:
                        outmesg = string.Format(Strings.Get(33225), selectionText);
                        throw new Exception(outmesg);
                }
            } catch (Exception ex) {
                outmesg = string.Format(Strings.Get(33300), ex);
                output = outmesg;
                return false;
            }
            return true;
        }

        // Define static methods

        public static double[,] EulerToRotationMatrix(double[] vec, EdgeFlagState uUnits, RotationOrder order) // for xyz vector input
        {
            // Reads vec[0..2] as angle1, angle2 and angle3, so the vector needs at least three
            // elements.
            return EulerToRotationMatrix(vec[0], vec[1], vec[2], uUnits, order);
        }
        /// <summary>
        /// Builds one passive single-axis matrix per angle and multiplies them so the first-applied
        /// rotation is rightmost. For distinct-axis orders, angle1 is always about X, angle2 about
        /// Y and angle3 about Z. For repeated-axis orders, angle1 and angle3 use the outer axis and
        /// angle2 the middle one. An order outside the twelve cases returns the all-zero matrix.
        /// </summary>
        public static double[,] EulerToRotationMatrix(double angle1, double angle2, double angle3, EdgeFlagState uUnits, RotationOrder order) // for individual euler angle input
        {
            double[,] return_val = new double[3, 3];

            if (uUnits == EdgeFlagState.Degrees) {
                angle1 *= DEG2RAD;
                angle2 *= DEG2RAD;
                angle3 *= DEG2RAD;
            }

            // Sign on DCMs is reversed from what is expected because it's the passive DCM.
            angle1 = WrapAngle(angle1, AngleRange.Symmetric);
            angle2 = WrapAngle(angle2, AngleRange.Symmetric);
            angle3 = WrapAngle(angle3, AngleRange.Symmetric);

            // Wrapping leaves each sine and cosine unchanged up to rounding, so the matrices
            // depend only on the angles modulo 2PI.
            double sinarg1 = Math.Sin(angle1);
            double sinarg2 = Math.Sin(angle2);
            double sinarg3 = Math.Sin(angle3);

            double cosarg1 = Math.Cos(angle1);
            double cosarg2 = Math.Cos(angle2);
            double cosarg3 = Math.Cos(angle3);

            switch (order) {
                case RotationOrder.Xyz:
                case RotationOrder.Yzx:
                case RotationOrder.Zxy:
                case RotationOrder.Zyx:
                case RotationOrder.Yxz:
                case RotationOrder.Xzy:
                    // R1, R2 and R3 are passive rotations about X, Y and Z, the transpose of the
                    // active form. Example: angle1 = 90° makes R1's rows (1,0,0), (0,0,1),
                    // (0,−1,0), the same matrix ToRotationMatrix gives for (0.7071, 0.7071, 0, 0).
                    double[,] R1 = new double[3, 3];
                    R1[0, 0] = 1; R1[1, 1] = cosarg1; R1[1, 2] = sinarg1; R1[2, 1] = -sinarg1; R1[2, 2] = cosarg1;
                    double[,] R2 = new double[3, 3];
                    R2[0, 0] = cosarg2; R2[0, 2] = -sinarg2; R2[1, 1] = 1; R2[2, 0] = sinarg2; R2[2, 2] = cosarg2;
                    double[,] R3 = new double[3, 3];
                    R3[0, 0] = cosarg3; R3[0, 1] = sinarg3; R3[1, 0] = -sinarg3; R3[1, 1] = cosarg3; R3[2, 2] = 1;
                    // Xyz is R3·R2·R1: the X turn acts first on a vector, so it sits rightmost.
                    switch (order) {
                        case RotationOrder.Xyz:
                            return_val = MultiplyMatrices(MultiplyMatrices(R3, R2), R1);
                            break;
                        case RotationOrder.Yzx:
                            return_val = MultiplyMatrices(MultiplyMatrices(R1, R3), R2);
                            break;
                        case RotationOrder.Zxy:
                            return_val = MultiplyMatrices(MultiplyMatrices(R2, R1), R3);
                            break;
                        case RotationOrder.Zyx:
                            return_val = MultiplyMatrices(MultiplyMatrices(R1, R2), R3);
                            break;
                        case RotationOrder.Yxz:
                            return_val = MultiplyMatrices(MultiplyMatrices(R3, R1), R2);
                            break;
                        case RotationOrder.Xzy:
                            return_val = MultiplyMatrices(MultiplyMatrices(R2, R3), R1);
                            break;
                    }
                    break;
                // Each repeated-axis case builds its own three matrices, using the outer axis for
                // the first and third angles. All of them multiply as R3·R2·R1, matching the fixed
                // q1·q2·q3 product in SetFromEulerAngles.
                case RotationOrder.Xyx:
                    double[,] R1_121 = new double[3, 3];
                    R1_121[0, 0] = 1; R1_121[1, 1] = cosarg1; R1_121[1, 2] = sinarg1; R1_121[2, 1] = -sinarg1; R1_121[2, 2] = cosarg1;
                    double[,] R2_121 = new double[3, 3];
                    R2_121[0, 0] = cosarg2; R2_121[0, 2] = -sinarg2; R2_121[1, 1] = 1; R2_121[2, 0] = sinarg2; R2_121[2, 2] = cosarg2;
                    double[,] R3_121 = new double[3, 3];
                    R3_121[0, 0] = 1; R3_121[1, 1] = cosarg3; R3_121[1, 2] = sinarg3; R3_121[2, 1] = -sinarg3; R3_121[2, 2] = cosarg3;
                    return_val = MultiplyMatrices(MultiplyMatrices(R3_121, R2_121), R1_121);
                    break;
                case RotationOrder.Xzx:
                    double[,] R1_131 = new double[3, 3];
                    R1_131[0, 0] = 1; R1_131[1, 1] = cosarg1; R1_131[1, 2] = sinarg1; R1_131[2, 1] = -sinarg1; R1_131[2, 2] = cosarg1;
                    double[,] R2_131 = new double[3, 3];
                    R2_131[0, 0] = cosarg2; R2_131[0, 1] = sinarg2; R2_131[1, 0] = -sinarg2; R2_131[1, 1] = cosarg2; R2_131[2, 2] = 1;
                    double[,] R3_131 = new double[3, 3];
                    R3_131[0, 0] = 1; R3_131[1, 1] = cosarg3; R3_131[1, 2] = sinarg3; R3_131[2, 1] = -sinarg3; R3_131[2, 2] = cosarg3;
                    return_val = MultiplyMatrices(MultiplyMatrices(R3_131, R2_131), R1_131);
                    break;
                case RotationOrder.Yxy:
                    double[,] R1_212 = new double[3, 3];
                    R1_212[0, 0] = cosarg1; R1_212[0, 2] = -sinarg1; R1_212[1, 1] = 1; R1_212[2, 0] = sinarg1; R1_212[2, 2] = cosarg1;
                    double[,] R2_212 = new double[3, 3];
                    R2_212[0, 0] = 1; R2_212[1, 1] = cosarg2; R2_212[1, 2] = sinarg2; R2_212[2, 1] = -sinarg2; R2_212[2, 2] = cosarg2;
                    double[,] R3_212 = new double[3, 3];
                    R3_212[0, 0] = cosarg3; R3_212[0, 2] = -sinarg3; R3_212[1, 1] = 1; R3_212[2, 0] = sinarg3; R3_212[2, 2] = cosarg3;
                    return_val = MultiplyMatrices(MultiplyMatrices(R3_212, R2_212), R1_212);
                    break;
                case RotationOrder.Yzy:
                    double[,] R1_232 = new double[3, 3];
                    R1_232[0, 0] = cosarg1; R1_232[0, 2] = -sinarg1; R1_232[1, 1] = 1; R1_232[2, 0] = sinarg1; R1_232[2, 2] = cosarg1;
                    double[,] R2_232 = new double[3, 3];
                    R2_232[0, 0] = cosarg2; R2_232[0, 1] = sinarg2; R2_232[1, 0] = -sinarg2; R2_232[1, 1] = cosarg2; R2_232[2, 2] = 1;
                    double[,] R3_232 = new double[3, 3];
                    R3_232[0, 0] = cosarg3; R3_232[0, 2] = -sinarg3; R3_232[1, 1] = 1; R3_232[2, 0] = sinarg3; R3_232[2, 2] = cosarg3;
                    return_val = MultiplyMatrices(MultiplyMatrices(R3_232, R2_232), R1_232);
                    break;
                case RotationOrder.Zxz:
                    double[,] R1_313 = new double[3, 3];
                    R1_313[0, 0] = cosarg1; R1_313[0, 1] = sinarg1; R1_313[1, 0] = -sinarg1; R1_313[1, 1] = cosarg1; R1_313[2, 2] = 1;
                    double[,] R2_313 = new double[3, 3];
                    R2_313[0, 0] = 1; R2_313[1, 1] = cosarg2; R2_313[1, 2] = sinarg2; R2_313[2, 1] = -sinarg2; R2_313[2, 2] = cosarg2;
                    double[,] R3_313 = new double[3, 3];
                    R3_313[0, 0] = cosarg3; R3_313[0, 1] = sinarg3; R3_313[1, 0] = -sinarg3; R3_313[1, 1] = cosarg3; R3_313[2, 2] = 1;
                    return_val = MultiplyMatrices(MultiplyMatrices(R3_313, R2_313), R1_313);
                    break;
                case RotationOrder.Zyz:
                    double[,] R1_323 = new double[3, 3];
                    R1_323[0, 0] = cosarg1; R1_323[0, 1] = sinarg1; R1_323[1, 0] = -sinarg1; R1_323[1, 1] = cosarg1; R1_323[2, 2] = 1;
                    double[,] R2_323 = new double[3, 3];
                    R2_323[0, 0] = cosarg2; R2_323[0, 2] = -sinarg2; R2_323[1, 1] = 1; R2_323[2, 0] = sinarg2; R2_323[2, 2] = cosarg2;
                    double[,] R3_323 = new double[3, 3];
                    R3_323[0, 0] = cosarg3; R3_323[0, 1] = sinarg3; R3_323[1, 0] = -sinarg3; R3_323[1, 1] = cosarg3; R3_323[2, 2] = 1;
                    return_val = MultiplyMatrices(MultiplyMatrices(R3_323, R2_323), R1_323);
                    break;
            }
            return return_val;
        }

        /// <summary>
        /// Rule of Sarrus on the top-left 3×3 entries: three positive diagonal products minus three
        /// negative ones. A proper rotation gives 1 and a reflection −1; for the identity, 1·1·1 =
        /// 1 and every other product is zero.
        /// </summary>
        public static double Determinant3(double[,] mat) {
            // This only works on a 3x3 matrix
            double det;
            det = mat[0, 0] * mat[1, 1] * mat[2, 2] + mat[0, 1] * mat[1, 2] * mat[2, 0] + mat[0, 2] * mat[1, 0] * mat[2, 1]
                     - mat[0, 0] * mat[1, 2] * mat[2, 1] - mat[0, 1] * mat[1, 0] * mat[2, 2] - mat[0, 2] * mat[2, 0] * mat[1, 1];

            return det;
        }

        /// <summary>
        /// Overwrites all nine entries of a caller-supplied array in place, discarding its previous
        /// contents. The array must be at least 3×3.
        /// </summary>
        public static void SetIdentity(double[,] matrix) {
            matrix[0, 0] = 1;
            matrix[1, 1] = 1;
            matrix[2, 2] = 1;
            matrix[0, 2] = matrix[0, 1] = 0;
            matrix[1, 2] = matrix[1, 0] = 0;
            matrix[2, 1] = matrix[2, 0] = 0;
        }

        /// <summary>
        /// Product mat1·mat2 over the top-left 3×3 entries, written into a fresh array. Neither
        /// input is changed, and the operand order matters for the Euler compositions above.
        /// </summary>
        public static double[,] MultiplyMatrices(double[,] mat1, double[,] mat2) {
            // This returns a 3x3 matrix
            double[,] mat3 = new double[3, 3];

            for (int i = 0; i < 3; ++i) {
                for (int j = 0; j < 3; ++j) {
                    mat3[i, j] = 0;
                    for (int p = 0; p < 3; ++p) { mat3[i, j] = mat3[i, j] + mat1[i, p] * mat2[p, j]; }
                }
            }
            return mat3;
        }

        /// <summary>
        /// In-place transpose. The inner loop starts at j = i, so each off-diagonal pair is swapped
        /// exactly once; starting at 0 would swap every pair twice and leave the matrix unchanged.
        /// </summary>
        public static void Transpose(double[,] matrix) {
            // This operates on a square matrix (3x3)
            for (int i = 0; i < 3; i++) {
                for (int j = i; j < 3; j++) {
                    double temp = matrix[i, j];
                    matrix[i, j] = matrix[j, i];
                    matrix[j, i] = temp;
                }
            }
        }

        /// <summary>
        /// The checks run in this order and the first failure is returned. A reflection (det -1)
        /// therefore reports -1 even when its columns are orthonormal.
        /// </summary>
        public static int CheckRotationMatrix(double[,] c) {
            // Returns 1 if valid DCM
            // -1 if not close enough to being an orthogonal matrix,
            // -2 if the column vectors are not of unit magnitude
            // -3 if column vectors are not close enough to orthogonal

            // Calculate determinant
            double det = Determinant3(c);

            double diff = Math.Abs(det - 1);
            // The determinant uses the shared, settable determinantTolerance (default 0.001), while the
            // column checks use the fixed nEPS.
            if (diff > determinantTolerance) { return -1; }

            double[] col1 = new double[3];
            double[] col2 = new double[3];
            double[] col3 = new double[3];

            col1[0] = c[0, 0];
            col1[1] = c[1, 0];
            col1[2] = c[2, 0];
            double mag = VectorLength(col1);
            diff = Math.Abs(mag - 1);
            if (diff > nEPS) { return -2; }

            col2[0] = c[0, 1];
            col2[1] = c[1, 1];
            col2[2] = c[2, 1];
            mag = VectorLength(col2);
            diff = Math.Abs(mag - 1);
            if (diff > nEPS) { return -2; }

            col3[0] = c[0, 2];
            col3[1] = c[1, 2];
            col3[2] = c[2, 2];
            mag = VectorLength(col3);
            diff = Math.Abs(mag - 1);
            if (diff > nEPS) { return -2; }

            // Calculate dot products to check other conditions
            diff = Math.Abs(DotProduct(col1, col2));
            // For unit columns, each dot product is the cosine of the angle between them. The 1e-4
            // limit therefore allows columns about 0.0057° from perpendicular.
            if (diff > nEPS) { return -3; }
            diff = Math.Abs(DotProduct(col2, col3));
            if (diff > nEPS) { return -3; }
            diff = Math.Abs(DotProduct(col1, col3));
            if (diff > nEPS) { return -3; }

            return 1;
        }

        /// <summary>
        /// Returns the three quantities CheckRotationMatrix tests, as numbers instead of a
        /// pass/fail code: [0] is |det − 1|, [1] the largest column-length error and [2] the
        /// largest absolute column dot product. Comparing [0] with GetTolerance and [1], [2] with
        /// 1e-4 reproduces those checks.
        /// </summary>
        public static Double[] GetOrthogonalityErrors(Double[,] c) {
            // Returns error values from an existing DCM so that its quality can be judged.
            double[] error = new double[3];

            double det = Determinant3(c);
            error[0] = Math.Abs(det - 1);

            double[] col1 = new double[3];
            double[] col2 = new double[3];
            double[] col3 = new double[3];

            col1[0] = c[0, 0];
            col1[1] = c[1, 0];
            col1[2] = c[2, 0];
            double mag = VectorLength(col1);
            Double maxError = Math.Abs(mag - 1);

            col2[0] = c[0, 1];
            col2[1] = c[1, 1];
            col2[2] = c[2, 1];
            mag = VectorLength(col2);
            maxError = Math.Max(Math.Abs(mag - 1), maxError);

            col3[0] = c[0, 2];
            col3[1] = c[1, 2];
            col3[2] = c[2, 2];
            mag = VectorLength(col3);
            maxError = Math.Max(Math.Abs(mag - 1), maxError);

            error[1] = maxError;

            maxError = Math.Abs(DotProduct(col1, col2));
            maxError = Math.Max(Math.Abs(DotProduct(col2, col3)), maxError);
            maxError = Math.Max(Math.Abs(DotProduct(col1, col3)), maxError);
            error[2] = maxError;
            return error;
        }

        /// <summary>
        /// Rebuilds an orthonormal right-handed frame from the first two columns only. Column 1
        /// keeps its direction, column 3 becomes the unit vector of col1 × col2, and column 2 is
        /// col3 × col1. Example: columns (2,0,0) and (0.1,1,0) give (1,0,0), then (0,0,1), then
        /// (0,1,0). Parallel first columns make the cross product zero, and NormalizeVector then
        /// yields zero columns.
        /// </summary>
        public static Double[,] Orthonormalize(Double[,] c) {
            // This function aligns a DCM based on the cross product of individual vectors.
            double[] b1 = new double[3];
            b1[0] = c[0, 0];
            b1[1] = c[1, 0];
            b1[2] = c[2, 0];

            double[] b2 = new double[3];
            b2[0] = c[0, 1];
            b2[1] = c[1, 1];
            b2[2] = c[2, 1];

            double[] b3 = new double[3];
            b1 = NormalizeVector(b1); // ensure the first vector is normalized
            b3 = NormalizeVector(CrossProduct(b1, b2));
            // Crossing b3 with b1, rather than normalizing the input b2, removes b2's component
            // along b1, so all three columns end up mutually perpendicular.
            b2 = NormalizeVector(CrossProduct(b3, b1));

            // Return the DCM with the fixed vectors
            Double[,] fixedDCM = new double[3, 3];
            fixedDCM[0, 0] = b1[0];
            fixedDCM[0, 1] = b2[0];
            fixedDCM[0, 2] = b3[0];

            fixedDCM[1, 0] = b1[1];
            fixedDCM[1, 1] = b2[1];
            fixedDCM[1, 2] = b3[1];

            fixedDCM[2, 0] = b1[2];
            fixedDCM[2, 1] = b2[2];
            fixedDCM[2, 2] = b3[2];
            return fixedDCM;
        }

        /// <summary>
        /// Reads only the first three elements.
        /// </summary>
        public static Double VectorLength(Double[] v) {
            // Returns the norm of a 3-element vector
            return Math.Sqrt(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]);
        }

        /// <summary>
        /// Returns a new array and leaves the input unchanged.
        /// </summary>
        public static double[] NormalizeVector(double[] v) {
            // Normalizes a 3-element vector by its norm
            double[] nv = new double[3];
            Double mag = VectorLength(v);
            if (mag == ZERO) {
                // Cannot divide by zero, return a zero vector
                return nv;
            }

            nv[0] = v[0] / mag;
            nv[1] = v[1] / mag;
            nv[2] = v[2] / mag;
            return nv;
        }

        /// <summary>
        /// Right-handed: (1,0,0) × (0,1,0) gives (0,0,1). result[1] is written as −a0·b2 + a2·b0,
        /// which is the same as a2·b0 − a0·b2.
        /// </summary>
        public static double[] CrossProduct(Double[] vector1, Double[] vector2) {
            // Return the cross product of two 3-element vectors
            double[] result = new double[3];
            result[0] = (vector1[1] * vector2[2]) - (vector1[2] * vector2[1]);
            result[1] = -(vector1[0] * vector2[2]) + (vector1[2] * vector2[0]);
            result[2] = (vector1[0] * vector2[1]) - (vector1[1] * vector2[0]);
            return result;
        }

        /// <summary>
        /// Uses exactly three elements; any further entries are ignored.
        /// </summary>
        public static Double DotProduct(Double[] lhs, Double[] rhs) {
            // Calculates the dot product of a 3-element vector
            double val = 0;
            for (int i = 0; i < 3; i++) {
                val += lhs[i] * rhs[i];
            }
            return val;
        }

        /// <summary>
        /// Computes q·v·q* (active rotation), or q*·v·q with bInverse, on normalized copies. This
        /// instance is unchanged, and its norm does not scale the result. Example: 90° about Z,
        /// (0.7071, 0, 0, 0.7071), turns (1, 0, 0) into (0, 1, 0). With bInverse it gives (0, −1,
        /// 0), matching multiplication by ToRotationMatrix.
        /// </summary>
        public double[] RotateVector(double[] vec, bool bInverse) {
            // Rotates a 3-element vector by this quaternion (or by its inverse)
            double[] return_val = new double[3];
            Quaternion vecQuat = new Quaternion();
            vecQuat.SetFromVector(vec);
            Quaternion left = new Quaternion(W, X, Y, Z);
            left.Normalize();
            Quaternion right = new Quaternion(W, X, Y, Z);
            right.Normalize();
            if (bInverse) {
                left.ConjugateInPlace();
            } else {
                right.ConjugateInPlace();
            }
            // For a pure input, the scalar part of the product is zero up to rounding and is
            // discarded.
            Quaternion rotated = Multiply(Multiply(left, vecQuat), right);
            return_val[0] = rotated.X;
            return_val[1] = rotated.Y;
            return_val[2] = rotated.Z;
            return return_val;
        }

        /// <summary>
        /// Returns five values: W, the vector components in the sequence's axis order given by IJK,
        /// and the sense. Example: Zyx has IJK (2, 1, 0) and returns (W, Z, Y, X, 1). Sense is −1
        /// for Xyz, Yzx and Zxy, 1 for Zyx, Yxz and Xzy, and 2 for every repeated-axis order, which
        /// keep IJK at (0, 1, 2).
        /// </summary>
        public double[] GetEulerPermutation(RotationOrder eOrder, out int[] IJK) {
            // Returns the quaternion components permuted for the euler sequence, followed by the sequence sense
            IJK = new int[3];
            // Every non-throwing case overwrites these presets.
            IJK[1] = 1;
            IJK[2] = 2;
            int sense = 0;
            switch (eOrder) {
                case RotationOrder.Xyz:
                    IJK[0] = 0; IJK[1] = 1; IJK[2] = 2;
                    sense = -1;
                    break;
                case RotationOrder.Yzx:
                    IJK[0] = 1; IJK[1] = 2; IJK[2] = 0;
                    sense = -1;
                    break;
                case RotationOrder.Zxy:
                    IJK[0] = 2; IJK[1] = 0; IJK[2] = 1;
                    sense = -1;
                    break;
                case RotationOrder.Zyx:
                    IJK[0] = 2; IJK[1] = 1; IJK[2] = 0;
                    sense = 1;
                    break;
                case RotationOrder.Yxz:
                    IJK[0] = 1; IJK[1] = 0; IJK[2] = 2;
                    sense = 1;
                    break;
                case RotationOrder.Xzy:
                    IJK[0] = 0; IJK[1] = 2; IJK[2] = 1;
                    sense = 1;
                    break;
                case RotationOrder.Xyx:
                case RotationOrder.Xzx:
                case RotationOrder.Yxy:
                case RotationOrder.Yzy:
                case RotationOrder.Zxz:
                case RotationOrder.Zyz:
                    IJK[0] = 0; IJK[1] = 1; IJK[2] = 2;
                    sense = 2;
                    break;
                default:
                    throw new Exception(Strings.Get(33425));
            }
            double[] permuted = new double[5];
            double[] quat = new double[4];
            quat[0] = W;
            quat[1] = X;
            quat[2] = Y;
            quat[3] = Z;
            permuted[0] = quat[0];
            for (int i = 0; i < 3; i++) {
                permuted[i + 1] = quat[IJK[i] + 1];
            }
            permuted[4] = sense;
            return permuted;
        }

        /// <summary>
        /// C# % keeps the sign of the dividend, so b starts in (-2PI, 2PI). Exact multiples of 2PI
        /// return 0 immediately. Positive maps into [0, 2PI). Symmetric example: 4 rad becomes 4 -
        /// 2PI = -2.283, and -4 rad becomes 2.283.
        /// </summary>
        public static double WrapAngle(double a, AngleRange range) {
            // NaN or infinite input gives NaN from %. Every comparison with NaN is false, so NaN
            // comes back unchanged.
            double b = a % TWO_PI;
            if (b == ZERO) {
                return b;
            }
            switch (range) {
                case AngleRange.Positive:
                    if (b < ZERO) {
                        b += TWO_PI;
                    }
                    break;
                case AngleRange.Symmetric:
                    // Since b starts in (−2PI, 2PI), one shift of a full turn brings it into [−PI,
                    // PI]; exactly ±PI is left as is.
                    if (b > PI) {
                        b -= TWO_PI;
                    } else if (b < -PI) {
                        b += TWO_PI;
                    }
                    break;
                // Folded maps any |b| over PI/2 to ±2PI − b. For example, 100° (1.745 rad) becomes
                // 2PI − 1.745 = 4.538 rad (260°), while 60° is left as is.
                case AngleRange.Folded:
                    if (Math.Abs(b) > HALF_PI) {
                        if (b > ZERO) {
                            b = TWO_PI - b;
                        } else {
                            b = -TWO_PI - b;
                        }
                    }
                    break;
            }
            return b;
        }

        /// <summary>
        /// Instance method that writes the static determinantTolerance, so the new value applies to
        /// every later CheckRotationMatrix call from any instance. A negative value makes every
        /// matrix fail with −1, since |det − 1| is never negative.
        /// </summary>
        public void SetTolerance(double in_val) {
            determinantTolerance = in_val;
        }

        /// <summary>
        /// Returns the shared tolerance, which is 0.001 until SetTolerance is called.
        /// </summary>
        public double GetTolerance() {
            return determinantTolerance;
        }
    }
}
