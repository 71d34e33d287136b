using System;
using System.Runtime.InteropServices;

namespace App {
    /// <summary>
    /// The native entry points CommandBuffer wraps. Each protected method forwards to a private
    /// extern bound by name in opengl32.dll or glu32.dll; on Linux the application configuration
    /// maps those to libGL.so.1 and libGLU.so.1. Parameter types follow the C prototypes: GLenum,
    /// GLbitfield and GLuint are uint, GLint and GLsizei are int, GLboolean and GLubyte are byte,
    /// GLbyte is sbyte, and GLU objects are IntPtr. Where a wrapper hands over a different type
    /// (int for a GLenum, byte for a GLbyte) the value is passed on bit for bit. Pointer
    /// arguments are arrays, pinned only for the length of the call, so entries that keep the
    /// pointer for later use (the array pointer calls, glFeedbackBuffer, gluTessVertex data)
    /// see it only while the call runs. Every call needs a current context (CommandQueue).
    /// </summary>
    public abstract class ApiBase {
        public const uint GL_VIEWPORT = 0x0BA2;

        public const uint GL_MODELVIEW_MATRIX = 0x0BA6;

        public const uint GL_PROJECTION_MATRIX = 0x0BA7;

        protected void glAccum(uint op, float value) {
            Native_glAccum(op, value);
        }

        [DllImport("opengl32.dll", EntryPoint = "glAccum")]
        private static extern void Native_glAccum(uint op, float value);

        protected void glActiveTexture(uint texture) {
            Native_glActiveTexture(texture);
        }

        [DllImport("opengl32.dll", EntryPoint = "glActiveTexture")]
        private static extern void Native_glActiveTexture(uint texture);

        protected void glAlphaFunc(uint func, float reference) {
            Native_glAlphaFunc(func, reference);
        }

        [DllImport("opengl32.dll", EntryPoint = "glAlphaFunc")]
        private static extern void Native_glAlphaFunc(uint func, float reference);

        protected byte glAreTexturesResident(int n, uint[] textures, byte[] residences) {
            return Native_glAreTexturesResident(n, textures, residences);
        }

        [DllImport("opengl32.dll", EntryPoint = "glAreTexturesResident")]
        private static extern byte Native_glAreTexturesResident(int n, uint[] textures, byte[] residences);

        protected void glArrayElement(int i) {
            Native_glArrayElement(i);
        }

        [DllImport("opengl32.dll", EntryPoint = "glArrayElement")]
        private static extern void Native_glArrayElement(int i);

        protected void glAttachShader(uint program, uint shader) {
            Native_glAttachShader(program, shader);
        }

        [DllImport("opengl32.dll", EntryPoint = "glAttachShader")]
        private static extern void Native_glAttachShader(uint program, uint shader);

        protected void glBegin(uint mode) {
            Native_glBegin(mode);
        }

        [DllImport("opengl32.dll", EntryPoint = "glBegin")]
        private static extern void Native_glBegin(uint mode);

        protected void glBindTexture(uint target, uint texture) {
            Native_glBindTexture(target, texture);
        }

        [DllImport("opengl32.dll", EntryPoint = "glBindTexture")]
        private static extern void Native_glBindTexture(uint target, uint texture);

        protected void glBitmap(int width, int height, float xorig, float yorig, float xmove, float ymove, byte[] bitmap) {
            Native_glBitmap(width, height, xorig, yorig, xmove, ymove, bitmap);
        }

        [DllImport("opengl32.dll", EntryPoint = "glBitmap")]
        private static extern void Native_glBitmap(int width, int height, float xorig, float yorig, float xmove, float ymove, byte[] bitmap);

        protected void glBlendFunc(uint sfactor, uint dfactor) {
            Native_glBlendFunc(sfactor, dfactor);
        }

        [DllImport("opengl32.dll", EntryPoint = "glBlendFunc")]
        private static extern void Native_glBlendFunc(uint sfactor, uint dfactor);

        protected void glCallList(uint list) {
            Native_glCallList(list);
        }

        [DllImport("opengl32.dll", EntryPoint = "glCallList")]
        private static extern void Native_glCallList(uint list);

        protected void glCallLists(int n, uint type, int[] lists) {
            Native_glCallLists(n, type, lists);
        }

        [DllImport("opengl32.dll", EntryPoint = "glCallLists")]
        private static extern void Native_glCallLists(int n, uint type, int[] lists);

        protected void glClear(uint mask) {
            Native_glClear(mask);
        }

        [DllImport("opengl32.dll", EntryPoint = "glClear")]
        private static extern void Native_glClear(uint mask);

        protected void glClearAccum(float red, float green, float blue, float alpha) {
            Native_glClearAccum(red, green, blue, alpha);
        }

        [DllImport("opengl32.dll", EntryPoint = "glClearAccum")]
        private static extern void Native_glClearAccum(float red, float green, float blue, float alpha);

        protected void glClearColor(float red, float green, float blue, float alpha) {
            Native_glClearColor(red, green, blue, alpha);
        }

        [DllImport("opengl32.dll", EntryPoint = "glClearColor")]
        private static extern void Native_glClearColor(float red, float green, float blue, float alpha);

        protected void glClearDepth(double depth) {
            Native_glClearDepth(depth);
        }

        [DllImport("opengl32.dll", EntryPoint = "glClearDepth")]
        private static extern void Native_glClearDepth(double depth);

        protected void glClearIndex(float c) {
            Native_glClearIndex(c);
        }

        [DllImport("opengl32.dll", EntryPoint = "glClearIndex")]
        private static extern void Native_glClearIndex(float c);

        protected void glClearStencil(int s) {
            Native_glClearStencil(s);
        }

        [DllImport("opengl32.dll", EntryPoint = "glClearStencil")]
        private static extern void Native_glClearStencil(int s);

        protected void glClipPlane(uint plane, double[] equation) {
            Native_glClipPlane(plane, equation);
        }

        [DllImport("opengl32.dll", EntryPoint = "glClipPlane")]
        private static extern void Native_glClipPlane(uint plane, double[] equation);

        protected void glColor3b(byte red, byte green, byte blue) {
            Native_glColor3b(unchecked((sbyte)red), unchecked((sbyte)green), unchecked((sbyte)blue));
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor3b")]
        private static extern void Native_glColor3b(sbyte red, sbyte green, sbyte blue);

        protected void glColor3bv(byte[] v) {
            Native_glColor3bv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor3bv")]
        private static extern void Native_glColor3bv(byte[] v);

        protected void glColor3d(double red, double green, double blue) {
            Native_glColor3d(red, green, blue);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor3d")]
        private static extern void Native_glColor3d(double red, double green, double blue);

        protected void glColor3dv(double[] v) {
            Native_glColor3dv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor3dv")]
        private static extern void Native_glColor3dv(double[] v);

        protected void glColor3f(float red, float green, float blue) {
            Native_glColor3f(red, green, blue);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor3f")]
        private static extern void Native_glColor3f(float red, float green, float blue);

        protected void glColor3fv(float[] v) {
            Native_glColor3fv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor3fv")]
        private static extern void Native_glColor3fv(float[] v);

        protected void glColor3i(int red, int green, int blue) {
            Native_glColor3i(red, green, blue);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor3i")]
        private static extern void Native_glColor3i(int red, int green, int blue);

        protected void glColor3iv(int[] v) {
            Native_glColor3iv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor3iv")]
        private static extern void Native_glColor3iv(int[] v);

        protected void glColor3s(short red, short green, short blue) {
            Native_glColor3s(red, green, blue);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor3s")]
        private static extern void Native_glColor3s(short red, short green, short blue);

        protected void glColor3sv(short[] v) {
            Native_glColor3sv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor3sv")]
        private static extern void Native_glColor3sv(short[] v);

        protected void glColor3ui(uint red, uint green, uint blue) {
            Native_glColor3ui(red, green, blue);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor3ui")]
        private static extern void Native_glColor3ui(uint red, uint green, uint blue);

        protected void glColor3uiv(uint[] v) {
            Native_glColor3uiv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor3uiv")]
        private static extern void Native_glColor3uiv(uint[] v);

        protected void glColor3us(ushort red, ushort green, ushort blue) {
            Native_glColor3us(red, green, blue);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor3us")]
        private static extern void Native_glColor3us(ushort red, ushort green, ushort blue);

        protected void glColor3usv(ushort[] v) {
            Native_glColor3usv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor3usv")]
        private static extern void Native_glColor3usv(ushort[] v);

        protected void glColor4b(byte red, byte green, byte blue, byte alpha) {
            Native_glColor4b(unchecked((sbyte)red), unchecked((sbyte)green), unchecked((sbyte)blue), unchecked((sbyte)alpha));
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor4b")]
        private static extern void Native_glColor4b(sbyte red, sbyte green, sbyte blue, sbyte alpha);

        protected void glColor4bv(byte[] v) {
            Native_glColor4bv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor4bv")]
        private static extern void Native_glColor4bv(byte[] v);

        protected void glColor4d(double red, double green, double blue, double alpha) {
            Native_glColor4d(red, green, blue, alpha);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor4d")]
        private static extern void Native_glColor4d(double red, double green, double blue, double alpha);

        protected void glColor4dv(double[] v) {
            Native_glColor4dv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor4dv")]
        private static extern void Native_glColor4dv(double[] v);

        protected void glColor4f(float red, float green, float blue, float alpha) {
            Native_glColor4f(red, green, blue, alpha);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor4f")]
        private static extern void Native_glColor4f(float red, float green, float blue, float alpha);

        protected void glColor4fv(float[] v) {
            Native_glColor4fv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor4fv")]
        private static extern void Native_glColor4fv(float[] v);

        protected void glColor4i(int red, int green, int blue, int alpha) {
            Native_glColor4i(red, green, blue, alpha);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor4i")]
        private static extern void Native_glColor4i(int red, int green, int blue, int alpha);

        protected void glColor4iv(int[] v) {
            Native_glColor4iv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor4iv")]
        private static extern void Native_glColor4iv(int[] v);

        protected void glColor4s(short red, short green, short blue, short alpha) {
            Native_glColor4s(red, green, blue, alpha);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor4s")]
        private static extern void Native_glColor4s(short red, short green, short blue, short alpha);

        protected void glColor4sv(short[] v) {
            Native_glColor4sv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor4sv")]
        private static extern void Native_glColor4sv(short[] v);

        protected void glColor4ui(uint red, uint green, uint blue, uint alpha) {
            Native_glColor4ui(red, green, blue, alpha);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor4ui")]
        private static extern void Native_glColor4ui(uint red, uint green, uint blue, uint alpha);

        protected void glColor4uiv(uint[] v) {
            Native_glColor4uiv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor4uiv")]
        private static extern void Native_glColor4uiv(uint[] v);

        protected void glColor4us(ushort red, ushort green, ushort blue, ushort alpha) {
            Native_glColor4us(red, green, blue, alpha);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor4us")]
        private static extern void Native_glColor4us(ushort red, ushort green, ushort blue, ushort alpha);

        protected void glColor4usv(ushort[] v) {
            Native_glColor4usv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColor4usv")]
        private static extern void Native_glColor4usv(ushort[] v);

        protected void glColorMask(byte red, byte green, byte blue, byte alpha) {
            Native_glColorMask(red, green, blue, alpha);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColorMask")]
        private static extern void Native_glColorMask(byte red, byte green, byte blue, byte alpha);

        protected void glColorMaterial(uint face, uint mode) {
            Native_glColorMaterial(face, mode);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColorMaterial")]
        private static extern void Native_glColorMaterial(uint face, uint mode);

        protected void glColorPointer(int size, uint type, int stride, int[] ptr) {
            Native_glColorPointer(size, type, stride, ptr);
        }

        [DllImport("opengl32.dll", EntryPoint = "glColorPointer")]
        private static extern void Native_glColorPointer(int size, uint type, int stride, int[] ptr);

        protected void glCopyPixels(int x, int y, int width, int height, uint type) {
            Native_glCopyPixels(x, y, width, height, type);
        }

        [DllImport("opengl32.dll", EntryPoint = "glCopyPixels")]
        private static extern void Native_glCopyPixels(int x, int y, int width, int height, uint type);

        protected void glCopyTexImage1D(uint target, int level, uint internalformat, int x, int y, int width, int border) {
            Native_glCopyTexImage1D(target, level, internalformat, x, y, width, border);
        }

        [DllImport("opengl32.dll", EntryPoint = "glCopyTexImage1D")]
        private static extern void Native_glCopyTexImage1D(uint target, int level, uint internalformat, int x, int y, int width, int border);

        protected void glCopyTexImage2D(uint target, int level, uint internalformat, int x, int y, int width, int height, int border) {
            Native_glCopyTexImage2D(target, level, internalformat, x, y, width, height, border);
        }

        [DllImport("opengl32.dll", EntryPoint = "glCopyTexImage2D")]
        private static extern void Native_glCopyTexImage2D(uint target, int level, uint internalformat, int x, int y, int width, int height, int border);

        protected void glCopyTexSubImage1D(uint target, int level, int xoffset, int x, int y, int width) {
            Native_glCopyTexSubImage1D(target, level, xoffset, x, y, width);
        }

        [DllImport("opengl32.dll", EntryPoint = "glCopyTexSubImage1D")]
        private static extern void Native_glCopyTexSubImage1D(uint target, int level, int xoffset, int x, int y, int width);

        protected void glCopyTexSubImage2D(uint target, int level, int xoffset, int yoffset, int x, int y, int width, int height) {
            Native_glCopyTexSubImage2D(target, level, xoffset, yoffset, x, y, width, height);
        }

        [DllImport("opengl32.dll", EntryPoint = "glCopyTexSubImage2D")]
        private static extern void Native_glCopyTexSubImage2D(uint target, int level, int xoffset, int yoffset, int x, int y, int width, int height);

        protected void glCullFace(uint mode) {
            Native_glCullFace(mode);
        }

        [DllImport("opengl32.dll", EntryPoint = "glCullFace")]
        private static extern void Native_glCullFace(uint mode);

        protected void glDeleteLists(uint list, int range) {
            Native_glDeleteLists(list, range);
        }

        [DllImport("opengl32.dll", EntryPoint = "glDeleteLists")]
        private static extern void Native_glDeleteLists(uint list, int range);

        protected void glDeleteTextures(int n, uint[] textures) {
            Native_glDeleteTextures(n, textures);
        }

        [DllImport("opengl32.dll", EntryPoint = "glDeleteTextures")]
        private static extern void Native_glDeleteTextures(int n, uint[] textures);

        protected void glDepthFunc(uint func) {
            Native_glDepthFunc(func);
        }

        [DllImport("opengl32.dll", EntryPoint = "glDepthFunc")]
        private static extern void Native_glDepthFunc(uint func);

        protected void glDepthMask(byte flag) {
            Native_glDepthMask(flag);
        }

        [DllImport("opengl32.dll", EntryPoint = "glDepthMask")]
        private static extern void Native_glDepthMask(byte flag);

        protected void glDepthRange(double zNear, double zFar) {
            Native_glDepthRange(zNear, zFar);
        }

        [DllImport("opengl32.dll", EntryPoint = "glDepthRange")]
        private static extern void Native_glDepthRange(double zNear, double zFar);

        protected void glDisable(uint cap) {
            Native_glDisable(cap);
        }

        [DllImport("opengl32.dll", EntryPoint = "glDisable")]
        private static extern void Native_glDisable(uint cap);

        protected void glDisableClientState(uint cap) {
            Native_glDisableClientState(cap);
        }

        [DllImport("opengl32.dll", EntryPoint = "glDisableClientState")]
        private static extern void Native_glDisableClientState(uint cap);

        protected void glDrawArrays(uint mode, int first, int count) {
            Native_glDrawArrays(mode, first, count);
        }

        [DllImport("opengl32.dll", EntryPoint = "glDrawArrays")]
        private static extern void Native_glDrawArrays(uint mode, int first, int count);

        protected void glDrawBuffer(uint mode) {
            Native_glDrawBuffer(mode);
        }

        [DllImport("opengl32.dll", EntryPoint = "glDrawBuffer")]
        private static extern void Native_glDrawBuffer(uint mode);

        protected void glDrawElements(uint mode, int count, uint type, int[] indices) {
            Native_glDrawElements(mode, count, type, indices);
        }

        [DllImport("opengl32.dll", EntryPoint = "glDrawElements")]
        private static extern void Native_glDrawElements(uint mode, int count, uint type, int[] indices);

        protected void glDrawPixels(int width, int height, uint format, uint type, float[] pixels) {
            Native_glDrawPixels(width, height, format, type, pixels);
        }

        [DllImport("opengl32.dll", EntryPoint = "glDrawPixels")]
        private static extern void Native_glDrawPixels(int width, int height, uint format, uint type, float[] pixels);

        protected void glEdgeFlag(byte flag) {
            Native_glEdgeFlag(flag);
        }

        [DllImport("opengl32.dll", EntryPoint = "glEdgeFlag")]
        private static extern void Native_glEdgeFlag(byte flag);

        protected void glEdgeFlagPointer(int stride, int[] ptr) {
            Native_glEdgeFlagPointer(stride, ptr);
        }

        [DllImport("opengl32.dll", EntryPoint = "glEdgeFlagPointer")]
        private static extern void Native_glEdgeFlagPointer(int stride, int[] ptr);

        protected void glEdgeFlagv(byte[] flag) {
            Native_glEdgeFlagv(flag);
        }

        [DllImport("opengl32.dll", EntryPoint = "glEdgeFlagv")]
        private static extern void Native_glEdgeFlagv(byte[] flag);

        protected void glEnable(uint cap) {
            Native_glEnable(cap);
        }

        [DllImport("opengl32.dll", EntryPoint = "glEnable")]
        private static extern void Native_glEnable(uint cap);

        protected void glEnableClientState(uint cap) {
            Native_glEnableClientState(cap);
        }

        [DllImport("opengl32.dll", EntryPoint = "glEnableClientState")]
        private static extern void Native_glEnableClientState(uint cap);

        protected void glEnd() {
            Native_glEnd();
        }

        [DllImport("opengl32.dll", EntryPoint = "glEnd")]
        private static extern void Native_glEnd();

        protected void glEndList() {
            Native_glEndList();
        }

        [DllImport("opengl32.dll", EntryPoint = "glEndList")]
        private static extern void Native_glEndList();

        protected void glEvalCoord1d(double u) {
            Native_glEvalCoord1d(u);
        }

        [DllImport("opengl32.dll", EntryPoint = "glEvalCoord1d")]
        private static extern void Native_glEvalCoord1d(double u);

        protected void glEvalCoord1dv(double[] u) {
            Native_glEvalCoord1dv(u);
        }

        [DllImport("opengl32.dll", EntryPoint = "glEvalCoord1dv")]
        private static extern void Native_glEvalCoord1dv(double[] u);

        protected void glEvalCoord1f(float u) {
            Native_glEvalCoord1f(u);
        }

        [DllImport("opengl32.dll", EntryPoint = "glEvalCoord1f")]
        private static extern void Native_glEvalCoord1f(float u);

        protected void glEvalCoord1fv(float[] u) {
            Native_glEvalCoord1fv(u);
        }

        [DllImport("opengl32.dll", EntryPoint = "glEvalCoord1fv")]
        private static extern void Native_glEvalCoord1fv(float[] u);

        protected void glEvalCoord2d(double u, double v) {
            Native_glEvalCoord2d(u, v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glEvalCoord2d")]
        private static extern void Native_glEvalCoord2d(double u, double v);

        protected void glEvalCoord2dv(double[] u) {
            Native_glEvalCoord2dv(u);
        }

        [DllImport("opengl32.dll", EntryPoint = "glEvalCoord2dv")]
        private static extern void Native_glEvalCoord2dv(double[] u);

        protected void glEvalCoord2f(float u, float v) {
            Native_glEvalCoord2f(u, v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glEvalCoord2f")]
        private static extern void Native_glEvalCoord2f(float u, float v);

        protected void glEvalCoord2fv(float[] u) {
            Native_glEvalCoord2fv(u);
        }

        [DllImport("opengl32.dll", EntryPoint = "glEvalCoord2fv")]
        private static extern void Native_glEvalCoord2fv(float[] u);

        protected void glEvalMesh1(uint mode, int i1, int i2) {
            Native_glEvalMesh1(mode, i1, i2);
        }

        [DllImport("opengl32.dll", EntryPoint = "glEvalMesh1")]
        private static extern void Native_glEvalMesh1(uint mode, int i1, int i2);

        protected void glEvalMesh2(uint mode, int i1, int i2, int j1, int j2) {
            Native_glEvalMesh2(mode, i1, i2, j1, j2);
        }

        [DllImport("opengl32.dll", EntryPoint = "glEvalMesh2")]
        private static extern void Native_glEvalMesh2(uint mode, int i1, int i2, int j1, int j2);

        protected void glEvalPoint1(int i) {
            Native_glEvalPoint1(i);
        }

        [DllImport("opengl32.dll", EntryPoint = "glEvalPoint1")]
        private static extern void Native_glEvalPoint1(int i);

        protected void glEvalPoint2(int i, int j) {
            Native_glEvalPoint2(i, j);
        }

        [DllImport("opengl32.dll", EntryPoint = "glEvalPoint2")]
        private static extern void Native_glEvalPoint2(int i, int j);

        protected void glFeedbackBuffer(int size, uint type, float[] buffer) {
            Native_glFeedbackBuffer(size, type, buffer);
        }

        [DllImport("opengl32.dll", EntryPoint = "glFeedbackBuffer")]
        private static extern void Native_glFeedbackBuffer(int size, uint type, float[] buffer);

        protected void glFinish() {
            Native_glFinish();
        }

        [DllImport("opengl32.dll", EntryPoint = "glFinish")]
        private static extern void Native_glFinish();

        protected void glFlush() {
            Native_glFlush();
        }

        [DllImport("opengl32.dll", EntryPoint = "glFlush")]
        private static extern void Native_glFlush();

        protected void glFogf(uint pname, float param) {
            Native_glFogf(pname, param);
        }

        [DllImport("opengl32.dll", EntryPoint = "glFogf")]
        private static extern void Native_glFogf(uint pname, float param);

        protected void glFogfv(uint pname, float[] parameters) {
            Native_glFogfv(pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glFogfv")]
        private static extern void Native_glFogfv(uint pname, float[] parameters);

        protected void glFogi(uint pname, int param) {
            Native_glFogi(pname, param);
        }

        [DllImport("opengl32.dll", EntryPoint = "glFogi")]
        private static extern void Native_glFogi(uint pname, int param);

        protected void glFogiv(uint pname, int[] parameters) {
            Native_glFogiv(pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glFogiv")]
        private static extern void Native_glFogiv(uint pname, int[] parameters);

        protected void glFrontFace(uint mode) {
            Native_glFrontFace(mode);
        }

        [DllImport("opengl32.dll", EntryPoint = "glFrontFace")]
        private static extern void Native_glFrontFace(uint mode);

        protected void glFrustum(double left, double right, double bottom, double top, double zNear, double zFar) {
            Native_glFrustum(left, right, bottom, top, zNear, zFar);
        }

        [DllImport("opengl32.dll", EntryPoint = "glFrustum")]
        private static extern void Native_glFrustum(double left, double right, double bottom, double top, double zNear, double zFar);

        protected uint glGenLists(int range) {
            return Native_glGenLists(range);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGenLists")]
        private static extern uint Native_glGenLists(int range);

        protected void glGenTextures(int n, uint[] textures) {
            Native_glGenTextures(n, textures);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGenTextures")]
        private static extern void Native_glGenTextures(int n, uint[] textures);

        protected void glGetBooleanv(uint pname, byte[] parameters) {
            Native_glGetBooleanv(pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetBooleanv")]
        private static extern void Native_glGetBooleanv(uint pname, byte[] parameters);

        protected void glGetClipPlane(uint plane, double[] equation) {
            Native_glGetClipPlane(plane, equation);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetClipPlane")]
        private static extern void Native_glGetClipPlane(uint plane, double[] equation);

        protected void glGetDoublev(uint pname, double[] parameters) {
            Native_glGetDoublev(pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetDoublev")]
        private static extern void Native_glGetDoublev(uint pname, double[] parameters);

        protected uint glGetError() {
            return Native_glGetError();
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetError")]
        private static extern uint Native_glGetError();

        protected void glGetFloatv(uint pname, float[] parameters) {
            Native_glGetFloatv(pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetFloatv")]
        private static extern void Native_glGetFloatv(uint pname, float[] parameters);

        protected void glGetIntegerv(uint pname, int[] parameters) {
            Native_glGetIntegerv(pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetIntegerv")]
        private static extern void Native_glGetIntegerv(uint pname, int[] parameters);

        protected void glGetLightfv(uint light, uint pname, float[] parameters) {
            Native_glGetLightfv(light, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetLightfv")]
        private static extern void Native_glGetLightfv(uint light, uint pname, float[] parameters);

        protected void glGetLightiv(uint light, uint pname, int[] parameters) {
            Native_glGetLightiv(light, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetLightiv")]
        private static extern void Native_glGetLightiv(uint light, uint pname, int[] parameters);

        protected void glGetMapdv(uint target, uint query, double[] v) {
            Native_glGetMapdv(target, query, v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetMapdv")]
        private static extern void Native_glGetMapdv(uint target, uint query, double[] v);

        protected void glGetMapfv(uint target, uint query, float[] v) {
            Native_glGetMapfv(target, query, v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetMapfv")]
        private static extern void Native_glGetMapfv(uint target, uint query, float[] v);

        protected void glGetMapiv(uint target, uint query, int[] v) {
            Native_glGetMapiv(target, query, v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetMapiv")]
        private static extern void Native_glGetMapiv(uint target, uint query, int[] v);

        protected void glGetMaterialfv(uint face, uint pname, float[] parameters) {
            Native_glGetMaterialfv(face, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetMaterialfv")]
        private static extern void Native_glGetMaterialfv(uint face, uint pname, float[] parameters);

        protected void glGetMaterialiv(uint face, uint pname, int[] parameters) {
            Native_glGetMaterialiv(face, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetMaterialiv")]
        private static extern void Native_glGetMaterialiv(uint face, uint pname, int[] parameters);

        protected void glGetPixelMapfv(uint map, float[] values) {
            Native_glGetPixelMapfv(map, values);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetPixelMapfv")]
        private static extern void Native_glGetPixelMapfv(uint map, float[] values);

        protected void glGetPixelMapuiv(uint map, uint[] values) {
            Native_glGetPixelMapuiv(map, values);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetPixelMapuiv")]
        private static extern void Native_glGetPixelMapuiv(uint map, uint[] values);

        protected void glGetPixelMapusv(uint map, ushort[] values) {
            Native_glGetPixelMapusv(map, values);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetPixelMapusv")]
        private static extern void Native_glGetPixelMapusv(uint map, ushort[] values);

        /// <summary>
        /// The library writes one pointer (eight bytes here), so it is received into an IntPtr and
        /// its low and high halves are copied into parameters[0] and parameters[1] as far as the
        /// array reaches.
        /// </summary>
        protected void glGetPointerv(uint pname, int[] parameters) {
            IntPtr[] pointer = new IntPtr[1];
            Native_glGetPointerv(pname, pointer);
            long bits = pointer[0].ToInt64();
            if (parameters.Length > 0)
                parameters[0] = unchecked((int)bits);
            if (parameters.Length > 1)
                parameters[1] = unchecked((int)(bits >> 32));
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetPointerv")]
        private static extern void Native_glGetPointerv(uint pname, IntPtr[] parameters);

        protected void glGetPolygonStipple(byte[] mask) {
            Native_glGetPolygonStipple(mask);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetPolygonStipple")]
        private static extern void Native_glGetPolygonStipple(byte[] mask);

        protected unsafe sbyte* glGetString(uint name) {
            return Native_glGetString(name);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetString")]
        private static extern unsafe sbyte* Native_glGetString(uint name);

        protected void glGetTexEnvfv(uint target, uint pname, float[] parameters) {
            Native_glGetTexEnvfv(target, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetTexEnvfv")]
        private static extern void Native_glGetTexEnvfv(uint target, uint pname, float[] parameters);

        protected void glGetTexEnviv(uint target, uint pname, int[] parameters) {
            Native_glGetTexEnviv(target, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetTexEnviv")]
        private static extern void Native_glGetTexEnviv(uint target, uint pname, int[] parameters);

        protected void glGetTexGendv(uint coord, uint pname, double[] parameters) {
            Native_glGetTexGendv(coord, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetTexGendv")]
        private static extern void Native_glGetTexGendv(uint coord, uint pname, double[] parameters);

        protected void glGetTexGenfv(uint coord, uint pname, float[] parameters) {
            Native_glGetTexGenfv(coord, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetTexGenfv")]
        private static extern void Native_glGetTexGenfv(uint coord, uint pname, float[] parameters);

        protected void glGetTexGeniv(uint coord, uint pname, int[] parameters) {
            Native_glGetTexGeniv(coord, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetTexGeniv")]
        private static extern void Native_glGetTexGeniv(uint coord, uint pname, int[] parameters);

        protected void glGetTexImage(uint target, int level, uint format, uint type, int[] pixels) {
            Native_glGetTexImage(target, level, format, type, pixels);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetTexImage")]
        private static extern void Native_glGetTexImage(uint target, int level, uint format, uint type, int[] pixels);

        protected void glGetTexLevelParameterfv(uint target, int level, uint pname, float[] parameters) {
            Native_glGetTexLevelParameterfv(target, level, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetTexLevelParameterfv")]
        private static extern void Native_glGetTexLevelParameterfv(uint target, int level, uint pname, float[] parameters);

        protected void glGetTexLevelParameteriv(uint target, int level, uint pname, int[] parameters) {
            Native_glGetTexLevelParameteriv(target, level, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetTexLevelParameteriv")]
        private static extern void Native_glGetTexLevelParameteriv(uint target, int level, uint pname, int[] parameters);

        protected void glGetTexParameterfv(uint target, uint pname, float[] parameters) {
            Native_glGetTexParameterfv(target, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetTexParameterfv")]
        private static extern void Native_glGetTexParameterfv(uint target, uint pname, float[] parameters);

        protected void glGetTexParameteriv(uint target, uint pname, int[] parameters) {
            Native_glGetTexParameteriv(target, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glGetTexParameteriv")]
        private static extern void Native_glGetTexParameteriv(uint target, uint pname, int[] parameters);

        protected void glHint(uint target, uint mode) {
            Native_glHint(target, mode);
        }

        [DllImport("opengl32.dll", EntryPoint = "glHint")]
        private static extern void Native_glHint(uint target, uint mode);

        protected void glIndexMask(uint mask) {
            Native_glIndexMask(mask);
        }

        [DllImport("opengl32.dll", EntryPoint = "glIndexMask")]
        private static extern void Native_glIndexMask(uint mask);

        protected void glIndexPointer(uint type, int stride, int[] ptr) {
            Native_glIndexPointer(type, stride, ptr);
        }

        [DllImport("opengl32.dll", EntryPoint = "glIndexPointer")]
        private static extern void Native_glIndexPointer(uint type, int stride, int[] ptr);

        protected void glIndexd(double c) {
            Native_glIndexd(c);
        }

        [DllImport("opengl32.dll", EntryPoint = "glIndexd")]
        private static extern void Native_glIndexd(double c);

        protected void glIndexdv(double[] c) {
            Native_glIndexdv(c);
        }

        [DllImport("opengl32.dll", EntryPoint = "glIndexdv")]
        private static extern void Native_glIndexdv(double[] c);

        protected void glIndexf(float c) {
            Native_glIndexf(c);
        }

        [DllImport("opengl32.dll", EntryPoint = "glIndexf")]
        private static extern void Native_glIndexf(float c);

        protected void glIndexfv(float[] c) {
            Native_glIndexfv(c);
        }

        [DllImport("opengl32.dll", EntryPoint = "glIndexfv")]
        private static extern void Native_glIndexfv(float[] c);

        protected void glIndexi(int c) {
            Native_glIndexi(c);
        }

        [DllImport("opengl32.dll", EntryPoint = "glIndexi")]
        private static extern void Native_glIndexi(int c);

        protected void glIndexiv(int[] c) {
            Native_glIndexiv(c);
        }

        [DllImport("opengl32.dll", EntryPoint = "glIndexiv")]
        private static extern void Native_glIndexiv(int[] c);

        protected void glIndexs(short c) {
            Native_glIndexs(c);
        }

        [DllImport("opengl32.dll", EntryPoint = "glIndexs")]
        private static extern void Native_glIndexs(short c);

        protected void glIndexsv(short[] c) {
            Native_glIndexsv(c);
        }

        [DllImport("opengl32.dll", EntryPoint = "glIndexsv")]
        private static extern void Native_glIndexsv(short[] c);

        protected void glIndexub(byte c) {
            Native_glIndexub(c);
        }

        [DllImport("opengl32.dll", EntryPoint = "glIndexub")]
        private static extern void Native_glIndexub(byte c);

        protected void glIndexubv(byte[] c) {
            Native_glIndexubv(c);
        }

        [DllImport("opengl32.dll", EntryPoint = "glIndexubv")]
        private static extern void Native_glIndexubv(byte[] c);

        protected void glInitNames() {
            Native_glInitNames();
        }

        [DllImport("opengl32.dll", EntryPoint = "glInitNames")]
        private static extern void Native_glInitNames();

        protected void glInterleavedArrays(uint format, int stride, int[] pointer) {
            Native_glInterleavedArrays(format, stride, pointer);
        }

        [DllImport("opengl32.dll", EntryPoint = "glInterleavedArrays")]
        private static extern void Native_glInterleavedArrays(uint format, int stride, int[] pointer);

        protected byte glIsEnabled(uint cap) {
            return Native_glIsEnabled(cap);
        }

        [DllImport("opengl32.dll", EntryPoint = "glIsEnabled")]
        private static extern byte Native_glIsEnabled(uint cap);

        protected byte glIsList(uint list) {
            return Native_glIsList(list);
        }

        [DllImport("opengl32.dll", EntryPoint = "glIsList")]
        private static extern byte Native_glIsList(uint list);

        protected byte glIsTexture(uint texture) {
            return Native_glIsTexture(texture);
        }

        [DllImport("opengl32.dll", EntryPoint = "glIsTexture")]
        private static extern byte Native_glIsTexture(uint texture);

        protected void glLightModelf(uint pname, float param) {
            Native_glLightModelf(pname, param);
        }

        [DllImport("opengl32.dll", EntryPoint = "glLightModelf")]
        private static extern void Native_glLightModelf(uint pname, float param);

        protected void glLightModelfv(uint pname, float[] parameters) {
            Native_glLightModelfv(pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glLightModelfv")]
        private static extern void Native_glLightModelfv(uint pname, float[] parameters);

        protected void glLightModeli(uint pname, int param) {
            Native_glLightModeli(pname, param);
        }

        [DllImport("opengl32.dll", EntryPoint = "glLightModeli")]
        private static extern void Native_glLightModeli(uint pname, int param);

        protected void glLightModeliv(uint pname, int[] parameters) {
            Native_glLightModeliv(pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glLightModeliv")]
        private static extern void Native_glLightModeliv(uint pname, int[] parameters);

        protected void glLightf(uint light, uint pname, float param) {
            Native_glLightf(light, pname, param);
        }

        [DllImport("opengl32.dll", EntryPoint = "glLightf")]
        private static extern void Native_glLightf(uint light, uint pname, float param);

        protected void glLightfv(uint light, uint pname, float[] parameters) {
            Native_glLightfv(light, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glLightfv")]
        private static extern void Native_glLightfv(uint light, uint pname, float[] parameters);

        protected void glLighti(uint light, uint pname, int param) {
            Native_glLighti(light, pname, param);
        }

        [DllImport("opengl32.dll", EntryPoint = "glLighti")]
        private static extern void Native_glLighti(uint light, uint pname, int param);

        protected void glLightiv(uint light, uint pname, int[] parameters) {
            Native_glLightiv(light, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glLightiv")]
        private static extern void Native_glLightiv(uint light, uint pname, int[] parameters);

        protected void glLineStipple(int factor, ushort pattern) {
            Native_glLineStipple(factor, pattern);
        }

        [DllImport("opengl32.dll", EntryPoint = "glLineStipple")]
        private static extern void Native_glLineStipple(int factor, ushort pattern);

        protected void glLineWidth(float width) {
            Native_glLineWidth(width);
        }

        [DllImport("opengl32.dll", EntryPoint = "glLineWidth")]
        private static extern void Native_glLineWidth(float width);

        protected void glListBase(uint listBase) {
            Native_glListBase(listBase);
        }

        [DllImport("opengl32.dll", EntryPoint = "glListBase")]
        private static extern void Native_glListBase(uint listBase);

        protected void glLoadIdentity() {
            Native_glLoadIdentity();
        }

        [DllImport("opengl32.dll", EntryPoint = "glLoadIdentity")]
        private static extern void Native_glLoadIdentity();

        protected void glLoadMatrixd(double[] m) {
            Native_glLoadMatrixd(m);
        }

        [DllImport("opengl32.dll", EntryPoint = "glLoadMatrixd")]
        private static extern void Native_glLoadMatrixd(double[] m);

        protected void glLoadMatrixf(float[] m) {
            Native_glLoadMatrixf(m);
        }

        [DllImport("opengl32.dll", EntryPoint = "glLoadMatrixf")]
        private static extern void Native_glLoadMatrixf(float[] m);

        protected void glLoadName(uint name) {
            Native_glLoadName(name);
        }

        [DllImport("opengl32.dll", EntryPoint = "glLoadName")]
        private static extern void Native_glLoadName(uint name);

        protected void glLogicOp(uint opcode) {
            Native_glLogicOp(opcode);
        }

        [DllImport("opengl32.dll", EntryPoint = "glLogicOp")]
        private static extern void Native_glLogicOp(uint opcode);

        protected void glMap1d(uint target, double u1, double u2, int stride, int order, double[] points) {
            Native_glMap1d(target, u1, u2, stride, order, points);
        }

        [DllImport("opengl32.dll", EntryPoint = "glMap1d")]
        private static extern void Native_glMap1d(uint target, double u1, double u2, int stride, int order, double[] points);

        protected void glMap1f(uint target, float u1, float u2, int stride, int order, float[] points) {
            Native_glMap1f(target, u1, u2, stride, order, points);
        }

        [DllImport("opengl32.dll", EntryPoint = "glMap1f")]
        private static extern void Native_glMap1f(uint target, float u1, float u2, int stride, int order, float[] points);

        protected void glMap2d(uint target, double u1, double u2, int ustride, int uorder, double v1, double v2, int vstride, int vorder, double[] points) {
            Native_glMap2d(target, u1, u2, ustride, uorder, v1, v2, vstride, vorder, points);
        }

        [DllImport("opengl32.dll", EntryPoint = "glMap2d")]
        private static extern void Native_glMap2d(uint target, double u1, double u2, int ustride, int uorder, double v1, double v2, int vstride, int vorder, double[] points);

        protected void glMap2f(uint target, float u1, float u2, int ustride, int uorder, float v1, float v2, int vstride, int vorder, float[] points) {
            Native_glMap2f(target, u1, u2, ustride, uorder, v1, v2, vstride, vorder, points);
        }

        [DllImport("opengl32.dll", EntryPoint = "glMap2f")]
        private static extern void Native_glMap2f(uint target, float u1, float u2, int ustride, int uorder, float v1, float v2, int vstride, int vorder, float[] points);

        /// <summary>
        /// SetRange's float overload also lands here: a float widens to double exactly, so the grid
        /// is the same one glMapGrid1f would set.
        /// </summary>
        protected void glMapGrid1d(int un, double u1, double u2) {
            Native_glMapGrid1d(un, u1, u2);
        }

        [DllImport("opengl32.dll", EntryPoint = "glMapGrid1d")]
        private static extern void Native_glMapGrid1d(int un, double u1, double u2);

        protected void glMapGrid2d(int un, double u1, double u2, int vn, double v1, double v2) {
            Native_glMapGrid2d(un, u1, u2, vn, v1, v2);
        }

        [DllImport("opengl32.dll", EntryPoint = "glMapGrid2d")]
        private static extern void Native_glMapGrid2d(int un, double u1, double u2, int vn, double v1, double v2);

        protected void glMapGrid2f(int un, float u1, float u2, int vn, float v1, float v2) {
            Native_glMapGrid2f(un, u1, u2, vn, v1, v2);
        }

        [DllImport("opengl32.dll", EntryPoint = "glMapGrid2f")]
        private static extern void Native_glMapGrid2f(int un, float u1, float u2, int vn, float v1, float v2);

        protected void glMaterialf(uint face, uint pname, float param) {
            Native_glMaterialf(face, pname, param);
        }

        [DllImport("opengl32.dll", EntryPoint = "glMaterialf")]
        private static extern void Native_glMaterialf(uint face, uint pname, float param);

        protected void glMaterialfv(uint face, uint pname, float[] parameters) {
            Native_glMaterialfv(face, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glMaterialfv")]
        private static extern void Native_glMaterialfv(uint face, uint pname, float[] parameters);

        protected void glMateriali(uint face, uint pname, int param) {
            Native_glMateriali(face, pname, param);
        }

        [DllImport("opengl32.dll", EntryPoint = "glMateriali")]
        private static extern void Native_glMateriali(uint face, uint pname, int param);

        protected void glMaterialiv(uint face, uint pname, int[] parameters) {
            Native_glMaterialiv(face, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glMaterialiv")]
        private static extern void Native_glMaterialiv(uint face, uint pname, int[] parameters);

        protected void glMatrixMode(uint mode) {
            Native_glMatrixMode(mode);
        }

        [DllImport("opengl32.dll", EntryPoint = "glMatrixMode")]
        private static extern void Native_glMatrixMode(uint mode);

        protected void glMultMatrixd(double[] m) {
            Native_glMultMatrixd(m);
        }

        [DllImport("opengl32.dll", EntryPoint = "glMultMatrixd")]
        private static extern void Native_glMultMatrixd(double[] m);

        protected void glMultMatrixf(float[] m) {
            Native_glMultMatrixf(m);
        }

        [DllImport("opengl32.dll", EntryPoint = "glMultMatrixf")]
        private static extern void Native_glMultMatrixf(float[] m);

        protected void glNewList(uint list, uint mode) {
            Native_glNewList(list, mode);
        }

        [DllImport("opengl32.dll", EntryPoint = "glNewList")]
        private static extern void Native_glNewList(uint list, uint mode);

        protected void glNormal3b(byte nx, byte ny, byte nz) {
            Native_glNormal3b(unchecked((sbyte)nx), unchecked((sbyte)ny), unchecked((sbyte)nz));
        }

        [DllImport("opengl32.dll", EntryPoint = "glNormal3b")]
        private static extern void Native_glNormal3b(sbyte nx, sbyte ny, sbyte nz);

        protected void glNormal3bv(byte[] v) {
            Native_glNormal3bv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glNormal3bv")]
        private static extern void Native_glNormal3bv(byte[] v);

        protected void glNormal3d(double nx, double ny, double nz) {
            Native_glNormal3d(nx, ny, nz);
        }

        [DllImport("opengl32.dll", EntryPoint = "glNormal3d")]
        private static extern void Native_glNormal3d(double nx, double ny, double nz);

        protected void glNormal3dv(double[] v) {
            Native_glNormal3dv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glNormal3dv")]
        private static extern void Native_glNormal3dv(double[] v);

        protected void glNormal3f(float nx, float ny, float nz) {
            Native_glNormal3f(nx, ny, nz);
        }

        [DllImport("opengl32.dll", EntryPoint = "glNormal3f")]
        private static extern void Native_glNormal3f(float nx, float ny, float nz);

        protected void glNormal3fv(float[] v) {
            Native_glNormal3fv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glNormal3fv")]
        private static extern void Native_glNormal3fv(float[] v);

        protected void glNormal3i(int nx, int ny, int nz) {
            Native_glNormal3i(nx, ny, nz);
        }

        [DllImport("opengl32.dll", EntryPoint = "glNormal3i")]
        private static extern void Native_glNormal3i(int nx, int ny, int nz);

        protected void glNormal3iv(int[] v) {
            Native_glNormal3iv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glNormal3iv")]
        private static extern void Native_glNormal3iv(int[] v);

        protected void glNormal3s(short nx, short ny, short nz) {
            Native_glNormal3s(nx, ny, nz);
        }

        [DllImport("opengl32.dll", EntryPoint = "glNormal3s")]
        private static extern void Native_glNormal3s(short nx, short ny, short nz);

        protected void glNormal3sv(short[] v) {
            Native_glNormal3sv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glNormal3sv")]
        private static extern void Native_glNormal3sv(short[] v);

        protected void glNormalPointer(uint type, int stride, float[] ptr) {
            Native_glNormalPointer(type, stride, ptr);
        }

        [DllImport("opengl32.dll", EntryPoint = "glNormalPointer")]
        private static extern void Native_glNormalPointer(uint type, int stride, float[] ptr);

        protected void glOrtho(double left, double right, double bottom, double top, double zNear, double zFar) {
            Native_glOrtho(left, right, bottom, top, zNear, zFar);
        }

        [DllImport("opengl32.dll", EntryPoint = "glOrtho")]
        private static extern void Native_glOrtho(double left, double right, double bottom, double top, double zNear, double zFar);

        protected void glPopMatrix() {
            Native_glPopMatrix();
        }

        [DllImport("opengl32.dll", EntryPoint = "glPopMatrix")]
        private static extern void Native_glPopMatrix();

        protected void glPushMatrix() {
            Native_glPushMatrix();
        }

        [DllImport("opengl32.dll", EntryPoint = "glPushMatrix")]
        private static extern void Native_glPushMatrix();

        protected void glRasterPos3f(float x, float y, float z) {
            Native_glRasterPos3f(x, y, z);
        }

        [DllImport("opengl32.dll", EntryPoint = "glRasterPos3f")]
        private static extern void Native_glRasterPos3f(float x, float y, float z);

        protected void glRotated(double angle, double x, double y, double z) {
            Native_glRotated(angle, x, y, z);
        }

        [DllImport("opengl32.dll", EntryPoint = "glRotated")]
        private static extern void Native_glRotated(double angle, double x, double y, double z);

        protected void glRotatef(float angle, float x, float y, float z) {
            Native_glRotatef(angle, x, y, z);
        }

        [DllImport("opengl32.dll", EntryPoint = "glRotatef")]
        private static extern void Native_glRotatef(float angle, float x, float y, float z);

        protected void glScalef(float x, float y, float z) {
            Native_glScalef(x, y, z);
        }

        [DllImport("opengl32.dll", EntryPoint = "glScalef")]
        private static extern void Native_glScalef(float x, float y, float z);

        protected void glShadeModel(uint mode) {
            Native_glShadeModel(mode);
        }

        [DllImport("opengl32.dll", EntryPoint = "glShadeModel")]
        private static extern void Native_glShadeModel(uint mode);

        protected void glTexCoord3i(int s, int t, int r) {
            Native_glTexCoord3i(s, t, r);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexCoord3i")]
        private static extern void Native_glTexCoord3i(int s, int t, int r);

        protected void glTexCoord3s(short s, short t, short r) {
            Native_glTexCoord3s(s, t, r);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexCoord3s")]
        private static extern void Native_glTexCoord3s(short s, short t, short r);

        protected void glTexCoord4d(double s, double t, double r, double q) {
            Native_glTexCoord4d(s, t, r, q);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexCoord4d")]
        private static extern void Native_glTexCoord4d(double s, double t, double r, double q);

        protected void glTexCoord4f(float s, float t, float r, float q) {
            Native_glTexCoord4f(s, t, r, q);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexCoord4f")]
        private static extern void Native_glTexCoord4f(float s, float t, float r, float q);

        protected void glTexCoord4i(int s, int t, int r, int q) {
            Native_glTexCoord4i(s, t, r, q);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexCoord4i")]
        private static extern void Native_glTexCoord4i(int s, int t, int r, int q);

        protected void glTexCoord4s(short s, short t, short r, short q) {
            Native_glTexCoord4s(s, t, r, q);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexCoord4s")]
        private static extern void Native_glTexCoord4s(short s, short t, short r, short q);

        protected void glTexCoordPointer(int size, uint type, int stride, float[] ptr) {
            Native_glTexCoordPointer(size, type, stride, ptr);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexCoordPointer")]
        private static extern void Native_glTexCoordPointer(int size, uint type, int stride, float[] ptr);

        protected void glTexEnvf(uint target, uint pname, float param) {
            Native_glTexEnvf(target, pname, param);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexEnvf")]
        private static extern void Native_glTexEnvf(uint target, uint pname, float param);

        protected void glTexEnvfv(uint target, uint pname, float[] parameters) {
            Native_glTexEnvfv(target, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexEnvfv")]
        private static extern void Native_glTexEnvfv(uint target, uint pname, float[] parameters);

        protected void glTexEnvi(uint target, uint pname, int param) {
            Native_glTexEnvi(target, pname, param);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexEnvi")]
        private static extern void Native_glTexEnvi(uint target, uint pname, int param);

        protected void glTexEnviv(uint target, uint pname, int[] parameters) {
            Native_glTexEnviv(target, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexEnviv")]
        private static extern void Native_glTexEnviv(uint target, uint pname, int[] parameters);

        protected void glTexGend(uint coord, uint pname, double param) {
            Native_glTexGend(coord, pname, param);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexGend")]
        private static extern void Native_glTexGend(uint coord, uint pname, double param);

        protected void glTexGendv(uint coord, uint pname, double[] parameters) {
            Native_glTexGendv(coord, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexGendv")]
        private static extern void Native_glTexGendv(uint coord, uint pname, double[] parameters);

        protected void glTexGenf(uint coord, uint pname, float param) {
            Native_glTexGenf(coord, pname, param);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexGenf")]
        private static extern void Native_glTexGenf(uint coord, uint pname, float param);

        protected void glTexGenfv(uint coord, uint pname, float[] parameters) {
            Native_glTexGenfv(coord, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexGenfv")]
        private static extern void Native_glTexGenfv(uint coord, uint pname, float[] parameters);

        protected void glTexGeni(uint coord, uint pname, int param) {
            Native_glTexGeni(coord, pname, param);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexGeni")]
        private static extern void Native_glTexGeni(uint coord, uint pname, int param);

        protected void glTexGeniv(uint coord, uint pname, int[] parameters) {
            Native_glTexGeniv(coord, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexGeniv")]
        private static extern void Native_glTexGeniv(uint coord, uint pname, int[] parameters);

        protected void glTexImage1D(uint target, int level, int internalFormat, int width, int border, uint format, uint type, byte[] pixels) {
            Native_glTexImage1D(target, level, internalFormat, width, border, format, type, pixels);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexImage1D")]
        private static extern void Native_glTexImage1D(uint target, int level, int internalFormat, int width, int border, uint format, uint type, byte[] pixels);

        protected void glTexImage2D(uint target, int level, int internalFormat, int width, int height, int border, uint format, uint type, byte[] pixels) {
            Native_glTexImage2D(target, level, internalFormat, width, height, border, format, type, pixels);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexImage2D")]
        private static extern void Native_glTexImage2D(uint target, int level, int internalFormat, int width, int height, int border, uint format, uint type, byte[] pixels);

        protected void glTexImage2D(uint target, int level, int internalFormat, int width, int height, int border, uint format, uint type, IntPtr pixels) {
            Native_glTexImage2D(target, level, internalFormat, width, height, border, format, type, pixels);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexImage2D")]
        private static extern void Native_glTexImage2D(uint target, int level, int internalFormat, int width, int height, int border, uint format, uint type, IntPtr pixels);

        protected void glTexParameterf(uint target, uint pname, float param) {
            Native_glTexParameterf(target, pname, param);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexParameterf")]
        private static extern void Native_glTexParameterf(uint target, uint pname, float param);

        protected void glTexParameterfv(uint target, uint pname, float[] parameters) {
            Native_glTexParameterfv(target, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexParameterfv")]
        private static extern void Native_glTexParameterfv(uint target, uint pname, float[] parameters);

        protected void glTexParameteri(uint target, uint pname, int param) {
            Native_glTexParameteri(target, pname, param);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexParameteri")]
        private static extern void Native_glTexParameteri(uint target, uint pname, int param);

        protected void glTexParameteriv(uint target, uint pname, int[] parameters) {
            Native_glTexParameteriv(target, pname, parameters);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexParameteriv")]
        private static extern void Native_glTexParameteriv(uint target, uint pname, int[] parameters);

        protected void glTexSubImage1D(uint target, int level, int xoffset, int width, uint format, uint type, int[] pixels) {
            Native_glTexSubImage1D(target, level, xoffset, width, format, type, pixels);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexSubImage1D")]
        private static extern void Native_glTexSubImage1D(uint target, int level, int xoffset, int width, uint format, uint type, int[] pixels);

        protected void glTexSubImage2D(uint target, int level, int xoffset, int yoffset, int width, int height, uint format, uint type, int[] pixels) {
            Native_glTexSubImage2D(target, level, xoffset, yoffset, width, height, format, type, pixels);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTexSubImage2D")]
        private static extern void Native_glTexSubImage2D(uint target, int level, int xoffset, int yoffset, int width, int height, uint format, uint type, int[] pixels);

        protected void glTranslated(double x, double y, double z) {
            Native_glTranslated(x, y, z);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTranslated")]
        private static extern void Native_glTranslated(double x, double y, double z);

        protected void glTranslatef(float x, float y, float z) {
            Native_glTranslatef(x, y, z);
        }

        [DllImport("opengl32.dll", EntryPoint = "glTranslatef")]
        private static extern void Native_glTranslatef(float x, float y, float z);

        protected void glVertex2d(double x, double y) {
            Native_glVertex2d(x, y);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex2d")]
        private static extern void Native_glVertex2d(double x, double y);

        protected void glVertex2dv(double[] v) {
            Native_glVertex2dv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex2dv")]
        private static extern void Native_glVertex2dv(double[] v);

        protected void glVertex2f(float x, float y) {
            Native_glVertex2f(x, y);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex2f")]
        private static extern void Native_glVertex2f(float x, float y);

        protected void glVertex2fv(float[] v) {
            Native_glVertex2fv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex2fv")]
        private static extern void Native_glVertex2fv(float[] v);

        protected void glVertex2i(int x, int y) {
            Native_glVertex2i(x, y);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex2i")]
        private static extern void Native_glVertex2i(int x, int y);

        protected void glVertex2iv(int[] v) {
            Native_glVertex2iv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex2iv")]
        private static extern void Native_glVertex2iv(int[] v);

        protected void glVertex2s(short x, short y) {
            Native_glVertex2s(x, y);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex2s")]
        private static extern void Native_glVertex2s(short x, short y);

        protected void glVertex2sv(short[] v) {
            Native_glVertex2sv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex2sv")]
        private static extern void Native_glVertex2sv(short[] v);

        protected void glVertex3d(double x, double y, double z) {
            Native_glVertex3d(x, y, z);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex3d")]
        private static extern void Native_glVertex3d(double x, double y, double z);

        protected void glVertex3dv(double[] v) {
            Native_glVertex3dv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex3dv")]
        private static extern void Native_glVertex3dv(double[] v);

        protected void glVertex3f(float x, float y, float z) {
            Native_glVertex3f(x, y, z);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex3f")]
        private static extern void Native_glVertex3f(float x, float y, float z);

        protected void glVertex3fv(float[] v) {
            Native_glVertex3fv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex3fv")]
        private static extern void Native_glVertex3fv(float[] v);

        protected void glVertex3i(int x, int y, int z) {
            Native_glVertex3i(x, y, z);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex3i")]
        private static extern void Native_glVertex3i(int x, int y, int z);

        protected void glVertex3iv(int[] v) {
            Native_glVertex3iv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex3iv")]
        private static extern void Native_glVertex3iv(int[] v);

        protected void glVertex3s(short x, short y, short z) {
            Native_glVertex3s(x, y, z);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex3s")]
        private static extern void Native_glVertex3s(short x, short y, short z);

        protected void glVertex3sv(short[] v) {
            Native_glVertex3sv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex3sv")]
        private static extern void Native_glVertex3sv(short[] v);

        protected void glVertex4d(double x, double y, double z, double w) {
            Native_glVertex4d(x, y, z, w);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex4d")]
        private static extern void Native_glVertex4d(double x, double y, double z, double w);

        protected void glVertex4dv(double[] v) {
            Native_glVertex4dv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex4dv")]
        private static extern void Native_glVertex4dv(double[] v);

        protected void glVertex4f(float x, float y, float z, float w) {
            Native_glVertex4f(x, y, z, w);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex4f")]
        private static extern void Native_glVertex4f(float x, float y, float z, float w);

        protected void glVertex4fv(float[] v) {
            Native_glVertex4fv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex4fv")]
        private static extern void Native_glVertex4fv(float[] v);

        protected void glVertex4i(int x, int y, int z, int w) {
            Native_glVertex4i(x, y, z, w);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex4i")]
        private static extern void Native_glVertex4i(int x, int y, int z, int w);

        protected void glVertex4iv(int[] v) {
            Native_glVertex4iv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex4iv")]
        private static extern void Native_glVertex4iv(int[] v);

        protected void glVertex4s(short x, short y, short z, short w) {
            Native_glVertex4s(x, y, z, w);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex4s")]
        private static extern void Native_glVertex4s(short x, short y, short z, short w);

        protected void glVertex4sv(short[] v) {
            Native_glVertex4sv(v);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertex4sv")]
        private static extern void Native_glVertex4sv(short[] v);

        protected void glVertexPointer(int size, uint type, int stride, float[] ptr) {
            Native_glVertexPointer(size, type, stride, ptr);
        }

        [DllImport("opengl32.dll", EntryPoint = "glVertexPointer")]
        private static extern void Native_glVertexPointer(int size, uint type, int stride, float[] ptr);

        protected void glViewport(int x, int y, int width, int height) {
            Native_glViewport(x, y, width, height);
        }

        [DllImport("opengl32.dll", EntryPoint = "glViewport")]
        private static extern void Native_glViewport(int x, int y, int width, int height);

        protected void gluBeginCurve(IntPtr nurb) {
            Native_gluBeginCurve(nurb);
        }

        [DllImport("glu32.dll", EntryPoint = "gluBeginCurve")]
        private static extern void Native_gluBeginCurve(IntPtr nurb);

        protected void gluBeginSurface(IntPtr nurb) {
            Native_gluBeginSurface(nurb);
        }

        [DllImport("glu32.dll", EntryPoint = "gluBeginSurface")]
        private static extern void Native_gluBeginSurface(IntPtr nurb);

        protected void gluBeginTrim(IntPtr nurb) {
            Native_gluBeginTrim(nurb);
        }

        [DllImport("glu32.dll", EntryPoint = "gluBeginTrim")]
        private static extern void Native_gluBeginTrim(IntPtr nurb);

        protected int gluBuild1DMipmaps(int target, int internalFormat, int width, int format, int type, int[] data) {
            return Native_gluBuild1DMipmaps(unchecked((uint)target), internalFormat, width, unchecked((uint)format), unchecked((uint)type), data);
        }

        [DllImport("glu32.dll", EntryPoint = "gluBuild1DMipmaps")]
        private static extern int Native_gluBuild1DMipmaps(uint target, int internalFormat, int width, uint format, uint type, int[] data);

        protected int gluBuild2DMipmaps(int target, int internalFormat, int width, int height, int format, int type, int[] data) {
            return Native_gluBuild2DMipmaps(unchecked((uint)target), internalFormat, width, height, unchecked((uint)format), unchecked((uint)type), data);
        }

        [DllImport("glu32.dll", EntryPoint = "gluBuild2DMipmaps")]
        private static extern int Native_gluBuild2DMipmaps(uint target, int internalFormat, int width, int height, uint format, uint type, int[] data);

        protected void gluCylinder(IntPtr quad, double baseRadius, double top, double height, int slices, int stacks) {
            Native_gluCylinder(quad, baseRadius, top, height, slices, stacks);
        }

        [DllImport("glu32.dll", EntryPoint = "gluCylinder")]
        private static extern void Native_gluCylinder(IntPtr quad, double baseRadius, double top, double height, int slices, int stacks);

        protected void gluDeleteNurbsRenderer(IntPtr nurb) {
            Native_gluDeleteNurbsRenderer(nurb);
        }

        [DllImport("glu32.dll", EntryPoint = "gluDeleteNurbsRenderer")]
        private static extern void Native_gluDeleteNurbsRenderer(IntPtr nurb);

        protected void gluDeleteQuadric(IntPtr quad) {
            Native_gluDeleteQuadric(quad);
        }

        [DllImport("glu32.dll", EntryPoint = "gluDeleteQuadric")]
        private static extern void Native_gluDeleteQuadric(IntPtr quad);

        protected void gluDeleteTess(IntPtr tess) {
            Native_gluDeleteTess(tess);
        }

        [DllImport("glu32.dll", EntryPoint = "gluDeleteTess")]
        private static extern void Native_gluDeleteTess(IntPtr tess);

        protected void gluDisk(IntPtr quad, double inner, double outer, int slices, int loops) {
            Native_gluDisk(quad, inner, outer, slices, loops);
        }

        [DllImport("glu32.dll", EntryPoint = "gluDisk")]
        private static extern void Native_gluDisk(IntPtr quad, double inner, double outer, int slices, int loops);

        protected void gluEndCurve(IntPtr nurb) {
            Native_gluEndCurve(nurb);
        }

        [DllImport("glu32.dll", EntryPoint = "gluEndCurve")]
        private static extern void Native_gluEndCurve(IntPtr nurb);

        protected void gluEndSurface(IntPtr nurb) {
            Native_gluEndSurface(nurb);
        }

        [DllImport("glu32.dll", EntryPoint = "gluEndSurface")]
        private static extern void Native_gluEndSurface(IntPtr nurb);

        protected void gluEndTrim(IntPtr nurb) {
            Native_gluEndTrim(nurb);
        }

        [DllImport("glu32.dll", EntryPoint = "gluEndTrim")]
        private static extern void Native_gluEndTrim(IntPtr nurb);

        protected unsafe sbyte* gluErrorString(uint error) {
            return Native_gluErrorString(error);
        }

        [DllImport("glu32.dll", EntryPoint = "gluErrorString")]
        private static extern unsafe sbyte* Native_gluErrorString(uint error);

        /// <summary>
        /// The library writes the property through a pointer. data arrives by value, so it is
        /// copied into a local that receives the answer; the caller does not see it.
        /// </summary>
        protected void gluGetNurbsProperty(IntPtr nurb, int property, float data) {
            float value = data;
            Native_gluGetNurbsProperty(nurb, unchecked((uint)property), ref value);
        }

        [DllImport("glu32.dll", EntryPoint = "gluGetNurbsProperty")]
        private static extern void Native_gluGetNurbsProperty(IntPtr nurb, uint property, ref float data);

        protected unsafe sbyte* gluGetString(int name) {
            return Native_gluGetString(unchecked((uint)name));
        }

        [DllImport("glu32.dll", EntryPoint = "gluGetString")]
        private static extern unsafe sbyte* Native_gluGetString(uint name);

        /// <summary>
        /// As gluGetNurbsProperty: the library writes through a pointer, so data is copied into a
        /// local that receives the answer.
        /// </summary>
        protected void gluGetTessProperty(IntPtr tess, int which, double data) {
            double value = data;
            Native_gluGetTessProperty(tess, unchecked((uint)which), ref value);
        }

        [DllImport("glu32.dll", EntryPoint = "gluGetTessProperty")]
        private static extern void Native_gluGetTessProperty(IntPtr tess, uint which, ref double data);

        protected void gluLoadSamplingMatrices(IntPtr nurb, float[] model, float[] perspective, int[] view) {
            Native_gluLoadSamplingMatrices(nurb, model, perspective, view);
        }

        [DllImport("glu32.dll", EntryPoint = "gluLoadSamplingMatrices")]
        private static extern void Native_gluLoadSamplingMatrices(IntPtr nurb, float[] model, float[] perspective, int[] view);

        protected void gluLookAt(double eyeX, double eyeY, double eyeZ, double centerX, double centerY, double centerZ, double upX, double upY, double upZ) {
            Native_gluLookAt(eyeX, eyeY, eyeZ, centerX, centerY, centerZ, upX, upY, upZ);
        }

        [DllImport("glu32.dll", EntryPoint = "gluLookAt")]
        private static extern void Native_gluLookAt(double eyeX, double eyeY, double eyeZ, double centerX, double centerY, double centerZ, double upX, double upY, double upZ);

        protected IntPtr gluNewNurbsRenderer() {
            return Native_gluNewNurbsRenderer();
        }

        [DllImport("glu32.dll", EntryPoint = "gluNewNurbsRenderer")]
        private static extern IntPtr Native_gluNewNurbsRenderer();

        protected IntPtr gluNewQuadric() {
            return Native_gluNewQuadric();
        }

        [DllImport("glu32.dll", EntryPoint = "gluNewQuadric")]
        private static extern IntPtr Native_gluNewQuadric();

        protected IntPtr gluNewTess() {
            return Native_gluNewTess();
        }

        [DllImport("glu32.dll", EntryPoint = "gluNewTess")]
        private static extern IntPtr Native_gluNewTess();

        protected void gluNurbsCurve(IntPtr nurb, int knotCount, float[] knots, int stride, float[] control, int order, uint type) {
            Native_gluNurbsCurve(nurb, knotCount, knots, stride, control, order, type);
        }

        [DllImport("glu32.dll", EntryPoint = "gluNurbsCurve")]
        private static extern void Native_gluNurbsCurve(IntPtr nurb, int knotCount, float[] knots, int stride, float[] control, int order, uint type);

        protected void gluNurbsProperty(IntPtr nurb, int property, float value) {
            Native_gluNurbsProperty(nurb, unchecked((uint)property), value);
        }

        [DllImport("glu32.dll", EntryPoint = "gluNurbsProperty")]
        private static extern void Native_gluNurbsProperty(IntPtr nurb, uint property, float value);

        protected void gluNurbsSurface(IntPtr nurb, int sKnotCount, float[] sKnots, int tKnotCount, float[] tKnots, int sStride, int tStride, float[] control, int sOrder, int tOrder, uint type) {
            Native_gluNurbsSurface(nurb, sKnotCount, sKnots, tKnotCount, tKnots, sStride, tStride, control, sOrder, tOrder, type);
        }

        [DllImport("glu32.dll", EntryPoint = "gluNurbsSurface")]
        private static extern void Native_gluNurbsSurface(IntPtr nurb, int sKnotCount, float[] sKnots, int tKnotCount, float[] tKnots, int sStride, int tStride, float[] control, int sOrder, int tOrder, uint type);

        protected void gluOrtho2D(double left, double right, double bottom, double top) {
            Native_gluOrtho2D(left, right, bottom, top);
        }

        [DllImport("glu32.dll", EntryPoint = "gluOrtho2D")]
        private static extern void Native_gluOrtho2D(double left, double right, double bottom, double top);

        /// <summary>
        /// The library reads count points, stride floats apart, through a pointer. data arrives as
        /// one value, so an array of that size is built with every element set to it; the library
        /// never reads past the array.
        /// </summary>
        protected void gluPwlCurve(IntPtr nurb, int count, float data, int stride, uint type) {
            float[] points = new float[Math.Max(1, count * Math.Max(1, stride))];
            for (int i = 0; i < points.Length; i++)
                points[i] = data;
            Native_gluPwlCurve(nurb, count, points, stride, type);
        }

        [DllImport("glu32.dll", EntryPoint = "gluPwlCurve")]
        private static extern void Native_gluPwlCurve(IntPtr nurb, int count, float[] data, int stride, uint type);

        protected void gluQuadricDrawStyle(IntPtr quad, uint draw) {
            Native_gluQuadricDrawStyle(quad, draw);
        }

        [DllImport("glu32.dll", EntryPoint = "gluQuadricDrawStyle")]
        private static extern void Native_gluQuadricDrawStyle(IntPtr quad, uint draw);

        protected void gluQuadricNormals(IntPtr quad, uint normal) {
            Native_gluQuadricNormals(quad, normal);
        }

        [DllImport("glu32.dll", EntryPoint = "gluQuadricNormals")]
        private static extern void Native_gluQuadricNormals(IntPtr quad, uint normal);

        protected void gluQuadricTexture(IntPtr quad, byte texture) {
            Native_gluQuadricTexture(quad, texture);
        }

        [DllImport("glu32.dll", EntryPoint = "gluQuadricTexture")]
        private static extern void Native_gluQuadricTexture(IntPtr quad, byte texture);

        protected int gluScaleImage(int format, int wIn, int hIn, int typeIn, int[] dataIn, int wOut, int hOut, int typeOut, int[] dataOut) {
            return Native_gluScaleImage(unchecked((uint)format), wIn, hIn, unchecked((uint)typeIn), dataIn, wOut, hOut, unchecked((uint)typeOut), dataOut);
        }

        [DllImport("glu32.dll", EntryPoint = "gluScaleImage")]
        private static extern int Native_gluScaleImage(uint format, int wIn, int hIn, uint typeIn, int[] dataIn, int wOut, int hOut, uint typeOut, int[] dataOut);

        protected void gluSphere(IntPtr quad, double radius, int slices, int stacks) {
            Native_gluSphere(quad, radius, slices, stacks);
        }

        [DllImport("glu32.dll", EntryPoint = "gluSphere")]
        private static extern void Native_gluSphere(IntPtr quad, double radius, int slices, int stacks);

        protected void gluTessBeginContour(IntPtr tess) {
            Native_gluTessBeginContour(tess);
        }

        [DllImport("glu32.dll", EntryPoint = "gluTessBeginContour")]
        private static extern void Native_gluTessBeginContour(IntPtr tess);

        protected void gluTessBeginPolygon(IntPtr tess, IntPtr data) {
            Native_gluTessBeginPolygon(tess, data);
        }

        [DllImport("glu32.dll", EntryPoint = "gluTessBeginPolygon")]
        private static extern void Native_gluTessBeginPolygon(IntPtr tess, IntPtr data);

        protected void gluTessEndContour(IntPtr tess) {
            Native_gluTessEndContour(tess);
        }

        [DllImport("glu32.dll", EntryPoint = "gluTessEndContour")]
        private static extern void Native_gluTessEndContour(IntPtr tess);

        protected void gluTessEndPolygon(IntPtr tess) {
            Native_gluTessEndPolygon(tess);
        }

        [DllImport("glu32.dll", EntryPoint = "gluTessEndPolygon")]
        private static extern void Native_gluTessEndPolygon(IntPtr tess);

        protected void gluTessNormal(IntPtr tess, double valueX, double valueY, double valueZ) {
            Native_gluTessNormal(tess, valueX, valueY, valueZ);
        }

        [DllImport("glu32.dll", EntryPoint = "gluTessNormal")]
        private static extern void Native_gluTessNormal(IntPtr tess, double valueX, double valueY, double valueZ);

        protected void gluTessProperty(IntPtr tess, int which, double data) {
            Native_gluTessProperty(tess, unchecked((uint)which), data);
        }

        [DllImport("glu32.dll", EntryPoint = "gluTessProperty")]
        private static extern void Native_gluTessProperty(IntPtr tess, uint which, double data);

        protected void gluTessVertex(IntPtr tess, double[] location, double[] data) {
            Native_gluTessVertex(tess, location, data);
        }

        [DllImport("glu32.dll", EntryPoint = "gluTessVertex")]
        private static extern void Native_gluTessVertex(IntPtr tess, double[] location, double[] data);

        protected int gluUnProject(double winX, double winY, double winZ, double[] model, double[] proj, int[] view, double[] objX, double[] objY, double[] objZ) {
            return Native_gluUnProject(winX, winY, winZ, model, proj, view, objX, objY, objZ);
        }

        [DllImport("glu32.dll", EntryPoint = "gluUnProject")]
        private static extern int Native_gluUnProject(double winX, double winY, double winZ, double[] model, double[] proj, int[] view, double[] objX, double[] objY, double[] objZ);
    }
}
