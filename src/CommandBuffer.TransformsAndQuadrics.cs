using System;

namespace App {
    public sealed partial class CommandBuffer : ApiBase {
        /// <summary>
        /// Font of the axis labels drawn by CreateTextTexture; SetFont sets it.
        /// </summary>
        private static System.Drawing.Font labelFont;

        /// <summary>
        /// Scales a colour channel from 0..255 to the 0..1 range of a GL_FLOAT pixel.
        /// </summary>
        private static readonly float colorScale = 1f / 255f;

        /// <summary>
        /// GL_RGB: CreateTextTexture stores three values per pixel.
        /// </summary>
        private static readonly uint TextPixelFormat = 0x1907;

        /// <summary>
        /// GL_FLOAT: each of those values is a float.
        /// </summary>
        private static readonly uint TextPixelType = 0x1406;

        /// <summary>
        /// GL_TEXTURE_2D. Pixels written by glDrawPixels are textured like any other fragment, so a
        /// texture left enabled would tint the label; Disable turns it off first.
        /// </summary>
        private static readonly uint TextDrawState = 0x0DE1;

        /// <summary>
        /// Turns a degrees about the x axis, then b about y, then c about z.
        /// </summary>
        public void Rotate(float a, float b, float c) {
            ClearPendingErrors();
            glRotatef(a, 1.0f, 0.0f, 0.0f);
            glRotatef(b, 0.0f, 1.0f, 0.0f);
            glRotatef(c, 0.0f, 0.0f, 1.0f);
            ReportErrors();
        }

        /// <summary>
        /// a is the angle in degrees, (b, c, d) the axis. A zero axis leaves the matrix unchanged.
        /// </summary>
        public void Rotate(double a, double b, double c, double d) {
            ClearPendingErrors();
            glRotated(a, b, c, d);
            ReportErrors();
        }

        public void Rotate(float a, float b, float c, float d) {
            ClearPendingErrors();
            glRotatef(a, b, c, d);
            ReportErrors();
        }

        public void Scale(float a, float b, float c) {
            ClearPendingErrors();
            glScalef(a, b, c);
            ReportErrors();
        }

        /// <summary>
        /// Pushes the current matrix of the stack chosen by MatrixMode. Each PushMatrix needs a later
        /// PopMatrix; pushing past the stack depth raises a stack-overflow error.
        /// </summary>
        public void PushMatrix() {
            ClearPendingErrors();
            glPushMatrix();
            ReportErrors();
        }

        public void PopMatrix() {
            ClearPendingErrors();
            // Popping an empty stack raises a stack-underflow error and leaves the matrix as it is.
            glPopMatrix();
            ReportErrors();
        }

        public void QuadricDrawStyle(nint a, uint b) {
            ClearPendingErrors();
            gluQuadricDrawStyle(a, b);
            ReportErrors();
        }

        public void QuadricNormals(nint a, int b) {
            ClearPendingErrors();
            gluQuadricNormals(a, unchecked((uint)b));
            ReportErrors();
        }

        public void QuadricTexture(nint a, int b) {
            ClearPendingErrors();
            // b acts as a boolean: any non-zero value turns texture coordinates on.
            gluQuadricTexture(a, b != 0 ? (byte)1 : (byte)0);
            ReportErrors();
        }

        public void Sphere(nint a, double b, int c, int d) {
            ClearPendingErrors();
            gluSphere(a, b, c, d);
            ReportErrors();
        }

        public void RasterPos(float a, float b, float c) {
            ClearPendingErrors();
            glRasterPos3f(a, b, c);
            ReportErrors();
        }

        public void ShadeModel(uint a) {
            ClearPendingErrors();
            glShadeModel(a);
            ReportErrors();
        }
    }
}
