/*
 * Wraps fixed-function OpenGL and GLU calls as instance methods, one public method per native
 * entry point. Most methods run ClearPendingErrors, make one native call with their arguments
 * passed through unchanged, then run ReportErrors, so the error check that follows covers only
 * that call. Begin and End skip these helpers and only set or clear primitiveOpen. Wrapped methods
 * such as Color or SetValue still run both helpers, so calling them between Begin and End runs the
 * error checks while the primitive is open. Many method names differ from the function they call
 * (SetCullMode issues glCallList), so the called function, not the name, tells what a method does.
 */
using System;

namespace App {
    public sealed partial class CommandBuffer : ApiBase {
        /// <summary>
        /// ReadMode, WriteMode, CopyMode, ClearMode and QueryTarget are public instance fields, not
        /// constants, so each instance starts with these values and any caller can overwrite them
        /// on that instance alone.
        /// </summary>
        public uint ReadMode = 256;

        public uint WriteMode = 257;

        public uint CopyMode = 258;

        public uint ClearMode = 259;

        public uint QueryTarget = 33004;

        protected CommandQueue commandQueue = new CommandQueue();

        protected uint sequenceNumber = 0;

        /// <summary>
        /// Starts false. Only Begin sets it and only End clears it, so a Begin with no matching End
        /// leaves it true.
        /// </summary>
        protected bool primitiveOpen = false;

        /// <summary>
        /// The field initializers run before this empty body, so every instance gets its own
        /// CommandQueue, a sequenceNumber of 0 and primitiveOpen false.
        /// </summary>
        public CommandBuffer() {
        }

        /// <summary>
        /// Passes a as the accumulation-buffer operation and b as its value to glAccum.
        /// </summary>
        public void SetFloat(uint a, float b) {
            ClearPendingErrors();
            glAccum(a, b);
            ReportErrors();
        }

        public void Bind(uint a) {
            ClearPendingErrors();
            glActiveTexture(a);
            ReportErrors();
        }

        public void SetScale(uint a, float b) {
            ClearPendingErrors();
            glAlphaFunc(a, b);
            ReportErrors();
        }

        /// <summary>
        /// The byte from glAreTexturesResident is stored in d before ReportErrors runs, so
        /// reporting cannot change the returned value. GL checks the first a texture names in b and
        /// may write one residency flag per name into c, so c should hold at least a elements.
        /// </summary>
        public byte ReadBytes(int a, uint[] b, byte[] c) {
            ClearPendingErrors();
            byte d = glAreTexturesResident(a, b, c);
            ReportErrors();
            return d;
        }

        /// <summary>
        /// glArrayElement reads element a from every client array currently enabled through
        /// SetSlot.
        /// </summary>
        public void Activate(int a) {
            ClearPendingErrors();
            glArrayElement(a);
            ReportErrors();
        }

        /// <summary>
        /// Calls glAttachShader with a as the program and b as the shader it attaches.
        /// </summary>
        public void SetRange(uint a, uint b) {
            ClearPendingErrors();
            glAttachShader(a, b);
            ReportErrors();
        }

        /// <summary>
        /// glBegin is not wrapped because glGetError may not be called between glBegin and glEnd.
        /// primitiveOpen stays true until End, which marks that a primitive is open.
        /// </summary>
        public void Begin(uint a) {
            glBegin(a);
            primitiveOpen = true;
        }

        public void SetPointer(IntPtr a) {
            ClearPendingErrors();
            gluBeginCurve(a);
            ReportErrors();
        }

        public void BindPointer(IntPtr a) {
            ClearPendingErrors();
            gluBeginSurface(a);
            ReportErrors();
        }

        public void BindTexture(uint a, uint b) {
            ClearPendingErrors();
            glBindTexture(a, b);
            ReportErrors();
        }

        /// <summary>
        /// Despite its name, this draws a bitmap. a and b are its width and height, c and d its
        /// origin, e and f the raster-position move applied afterwards, and g the bitmap bits.
        /// </summary>
        public void SetViewport(int a, int b, float c, float d, float e, float f, byte[] g) {
            ClearPendingErrors();
            glBitmap(a, b, c, d, e, f, g);
            ReportErrors();
        }

        public void BlendFunc(uint a, uint b) {
            ClearPendingErrors();
            glBlendFunc(a, b);
            ReportErrors();
        }

        /// <summary>
        /// Executes display list a through glCallList.
        /// </summary>
        public void SetCullMode(uint a) {
            ClearPendingErrors();
            glCallList(a);
            ReportErrors();
        }

        /// <summary>
        /// glCallLists executes a lists whose names are read from c. b tells GL the element type of
        /// c, so it must describe an int array, or GL will misread the names.
        /// </summary>
        public void SetIndices(int a, uint b, int[] c) {
            ClearPendingErrors();
            glCallLists(a, b, c);
            ReportErrors();
        }

        /// <summary>
        /// a is a bitmask of buffers combined with bitwise OR, so several buffers are cleared in
        /// one call.
        /// </summary>
        public void Clear(uint a) {
            ClearPendingErrors();
            glClear(a);
            ReportErrors();
        }

        public void SetColorRgba(float a, float b, float c, float d) {
            ClearPendingErrors();
            glClearAccum(a, b, c, d);
            ReportErrors();
        }

        public void ClearColor(float a, float b, float c, float d) {
            ClearPendingErrors();
            glClearColor(a, b, c, d);
            ReportErrors();
        }

        public void ClearDepth(double a) {
            ClearPendingErrors();
            glClearDepth(a);
            ReportErrors();
        }

        /// <summary>
        /// Calls glClearIndex, so a sets the colour-index clear value, not a line width.
        /// </summary>
        public void SetLineWidth(float a) {
            ClearPendingErrors();
            glClearIndex(a);
            ReportErrors();
        }

        /// <summary>
        /// Calls glClearStencil, so a is the stencil clear value.
        /// </summary>
        public void SetSamples(int a) {
            ClearPendingErrors();
            glClearStencil(a);
            ReportErrors();
        }

        /// <summary>
        /// glClipPlane reads four plane-equation coefficients from b for clip plane a.
        /// </summary>
        public void SetDoubles2(uint a, double[] b) {
            ClearPendingErrors();
            glClipPlane(a, b);
            ReportErrors();
        }

        public void Color(byte a, byte b, byte c) {
            ClearPendingErrors();
            glColor3b(a, b, c);
            ReportErrors();
        }

        public void Color(byte a, byte b, byte c, byte d) {
            ClearPendingErrors();
            glColor4b(a, b, c, d);
            ReportErrors();
        }

        public void Color(double a, double b, double c) {
            ClearPendingErrors();
            glColor3d(a, b, c);
            ReportErrors();
        }

        public void Color(double a, double b, double c, double d) {
            ClearPendingErrors();
            glColor4d(a, b, c, d);
            ReportErrors();
        }

        public void Color(float a, float b, float c) {
            ClearPendingErrors();
            glColor3f(a, b, c);
            ReportErrors();
        }

        public void Color(float[] a) {
            ClearPendingErrors();
            // Only lengths 3 and 4 make a colour call. The three-part call sets alpha to full. Any
            // other length, including empty, sets no colour, yet errors are still cleared and
            // reported. A null array throws here after pending errors were cleared and before
            // ReportErrors runs. The same rules hold for every array overload of Color below.
            if (a.Length == 3)
                glColor3fv(a);
            else if (a.Length == 4)
                glColor4fv(a);
            ReportErrors();
        }

        public void Color(int[] a) {
            ClearPendingErrors();
            if (a.Length == 3)
                glColor3iv(a);
            else if (a.Length == 4)
                glColor4iv(a);
            ReportErrors();
        }

        public void Color(short[] a) {
            ClearPendingErrors();
            if (a.Length == 3)
                glColor3sv(a);
            else if (a.Length == 4)
                glColor4sv(a);
            ReportErrors();
        }

        public void Color(double[] a) {
            ClearPendingErrors();
            if (a.Length == 3)
                glColor3dv(a);
            else if (a.Length == 4)
                glColor4dv(a);
            ReportErrors();
        }

        public void Color(byte[] a) {
            ClearPendingErrors();
            if (a.Length == 3)
                glColor3bv(a);
            else if (a.Length == 4)
                glColor4bv(a);
            ReportErrors();
        }

        public void Color(uint[] a) {
            ClearPendingErrors();
            if (a.Length == 3)
                glColor3uiv(a);
            else if (a.Length == 4)
                glColor4uiv(a);
            ReportErrors();
        }

        public void Color(ushort[] a) {
            ClearPendingErrors();
            if (a.Length == 3)
                glColor3usv(a);
            else if (a.Length == 4)
                glColor4usv(a);
            ReportErrors();
        }

        public void Color(int a, int b, int c) {
            ClearPendingErrors();
            glColor3i(a, b, c);
            ReportErrors();
        }

        public void Color(int a, int b, int c, int d) {
            ClearPendingErrors();
            glColor4i(a, b, c, d);
            ReportErrors();
        }

        public void Color(short a, short b, short c) {
            ClearPendingErrors();
            glColor3s(a, b, c);
            ReportErrors();
        }

        public void Color(short a, short b, short c, short d) {
            ClearPendingErrors();
            glColor4s(a, b, c, d);
            ReportErrors();
        }

        public void Color(uint a, uint b, uint c) {
            ClearPendingErrors();
            glColor3ui(a, b, c);
            ReportErrors();
        }

        public void Color(uint a, uint b, uint c, uint d) {
            ClearPendingErrors();
            glColor4ui(a, b, c, d);
            ReportErrors();
        }

        public void Color(ushort a, ushort b, ushort c) {
            ClearPendingErrors();
            glColor3us(a, b, c);
            ReportErrors();
        }

        public void Color(ushort a, ushort b, ushort c, ushort d) {
            ClearPendingErrors();
            glColor4us(a, b, c, d);
            ReportErrors();
        }

        public void Color(float a, float b, float c, float d) {
            ClearPendingErrors();
            glColor4f(a, b, c, d);
            ReportErrors();
        }

        /// <summary>
        /// glColorMask takes one flag per channel in the order red, green, blue, alpha. A non-zero
        /// byte lets writes reach that channel.
        /// </summary>
        public void SetColorBytes(byte a, byte b, byte c, byte d) {
            ClearPendingErrors();
            glColorMask(a, b, c, d);
            ReportErrors();
        }

        /// <summary>
        /// Calls glColorMaterial with a as the face and b as the material parameter that follows
        /// the current colour.
        /// </summary>
        public void SetTexture(uint a, uint b) {
            ClearPendingErrors();
            glColorMaterial(a, b);
            ReportErrors();
        }

        /// <summary>
        /// Calls glColorPointer with a components per colour, b as the element type, c as the
        /// stride and d as the data. b must describe int, the type of d.
        /// </summary>
        public void SetBuffer(int a, uint b, int c, int[] d) {
            ClearPendingErrors();
            glColorPointer(a, b, c, d);
            ReportErrors();
        }

        /// <summary>
        /// glCopyPixels copies the a,b-based rectangle of width c and height d within the
        /// framebuffer. e selects which kind of pixel data is copied.
        /// </summary>
        public void SetSubresource(int a, int b, int c, int d, uint e) {
            ClearPendingErrors();
            glCopyPixels(a, b, c, d, e);
            ReportErrors();
        }

        /// <summary>
        /// Copies framebuffer pixels into a 1D texture image through glCopyTexImage1D and draws
        /// nothing.
        /// </summary>
        public void Draw(uint a, int b, uint c, int d, int e, int f, int g) {
            ClearPendingErrors();
            glCopyTexImage1D(a, b, c, d, e, f, g);
            ReportErrors();
        }

        /// <summary>
        /// Calls glCopyTexImage2D, which copies framebuffer pixels into a 2D texture image and
        /// draws nothing.
        /// </summary>
        public void DrawInstanced(uint a, int b, uint c, int d, int e, int f, int g, int h) {
            ClearPendingErrors();
            glCopyTexImage2D(a, b, c, d, e, f, g, h);
            ReportErrors();
        }

        /// <summary>
        /// Calls glCopyTexSubImage1D, which replaces part of an existing 1D texture with
        /// framebuffer pixels.
        /// </summary>
        public void Dispatch(uint a, int b, int c, int d, int e, int f) {
            ClearPendingErrors();
            glCopyTexSubImage1D(a, b, c, d, e, f);
            ReportErrors();
        }

        /// <summary>
        /// Calls glCopyTexSubImage2D, which replaces a sub-rectangle of an existing 2D texture.
        /// </summary>
        public void SetSamplerState(uint a, int b, int c, int d, int e, int f, int g, int h) {
            ClearPendingErrors();
            glCopyTexSubImage2D(a, b, c, d, e, f, g, h);
            ReportErrors();
        }

        /// <summary>
        /// Calls glCullFace, so a selects the faces to cull.
        /// </summary>
        public void SetLayer(uint a) {
            ClearPendingErrors();
            glCullFace(a);
            ReportErrors();
        }

        /// <summary>
        /// Calls gluCylinder on quadric a with base radius b, top radius c, height d, e slices and
        /// f stacks.
        /// </summary>
        public void SetTransform(IntPtr a, double b, double c, double d, int e, int f) {
            ClearPendingErrors();
            gluCylinder(a, b, c, d, e, f);
            ReportErrors();
        }

        /// <summary>
        /// glDeleteLists deletes b consecutive display lists starting at name a. For example, a of
        /// 10 and b of 3 deletes lists 10, 11 and 12.
        /// </summary>
        public void SetOffset(uint a, int b) {
            ClearPendingErrors();
            glDeleteLists(a, b);
            ReportErrors();
        }

        /// <summary>
        /// Frees NURBS renderer a, so a must not be passed to SetPointer, BindPointer, SetResource
        /// or SetTarget afterwards.
        /// </summary>
        public void SetHandle(IntPtr a) {
            ClearPendingErrors();
            gluDeleteNurbsRenderer(a);
            ReportErrors();
        }

        /// <summary>
        /// Deletes the first a texture names in b.
        /// </summary>
        public void SetArray(int a, uint[] b) {
            ClearPendingErrors();
            glDeleteTextures(a, b);
            ReportErrors();
        }

        public void DeleteQuadric(IntPtr a) {
            ClearPendingErrors();
            gluDeleteQuadric(a);
            ReportErrors();
        }

        public void DepthFunc(uint a) {
            ClearPendingErrors();
            glDepthFunc(a);
            ReportErrors();
        }

        /// <summary>
        /// Calls glDepthMask, so a zero byte turns depth-buffer writes off and any other value
        /// turns them on.
        /// </summary>
        public void SetAlpha(byte a) {
            ClearPendingErrors();
            glDepthMask(a);
            ReportErrors();
        }

        public void SetDepthRange(double a, double b) {
            ClearPendingErrors();
            glDepthRange(a, b);
            ReportErrors();
        }

        public void Disable(uint a) {
            ClearPendingErrors();
            glDisable(a);
            ReportErrors();
        }

        /// <summary>
        /// Calls glDisableClientState. It is the counterpart of SetSlot, so a client array enabled
        /// there is turned off here.
        /// </summary>
        public void SetFormat(uint a) {
            ClearPendingErrors();
            glDisableClientState(a);
            ReportErrors();
        }

        /// <summary>
        /// glDrawArrays draws c vertices in mode a, starting at index b of the enabled arrays.
        /// </summary>
        public void SetOrigin(uint a, int b, int c) {
            ClearPendingErrors();
            glDrawArrays(a, b, c);
            ReportErrors();
        }

        /// <summary>
        /// Calls glDrawBuffer, which picks the colour buffer that later drawing writes to.
        /// </summary>
        public void SetMode(uint a) {
            ClearPendingErrors();
            glDrawBuffer(a);
            ReportErrors();
        }

        /// <summary>
        /// glDrawElements draws b indices read from d in mode a. c must describe int, the element
        /// type of d.
        /// </summary>
        public void SetOffsets(uint a, int b, uint c, int[] d) {
            ClearPendingErrors();
            glDrawElements(a, b, c, d);
            ReportErrors();
        }

        /// <summary>
        /// Draws an a by b pixel rectangle at the current raster position. c is the format and d
        /// the type, which must match the float array e.
        /// </summary>
        public void DrawPixels(int a, int b, uint c, uint d, float[] e) {
            ClearPendingErrors();
            glDrawPixels(a, b, c, d, e);
            ReportErrors();
        }

        /// <summary>
        /// Sets the current edge flag. The array overload below reads it from the first element of
        /// its array.
        /// </summary>
        public void SetByte(byte a) {
            ClearPendingErrors();
            glEdgeFlag(a);
            ReportErrors();
        }

        public void SetIntArray(int a, int[] b) {
            ClearPendingErrors();
            glEdgeFlagPointer(a, b);
            ReportErrors();
        }

        public void SetByte(byte[] a) {
            ClearPendingErrors();
            glEdgeFlagv(a);
            ReportErrors();
        }

        public void Enable(uint a) {
            ClearPendingErrors();
            glEnable(a);
            ReportErrors();
        }

        public void SetSlot(uint a) {
            ClearPendingErrors();
            glEnableClientState(a);
            ReportErrors();
        }

        /// <summary>
        /// Routes through Enable or Disable, so each call makes exactly one checked GL call. For
        /// example, SetConditional(cap, false) runs Disable(cap).
        /// </summary>
        public void SetConditional(uint a, bool b) {
            if (b)
                Enable(a);
            else
                Disable(a);
        }

        /// <summary>
        /// primitiveOpen is cleared before glEnd, and glEnd is not followed by ReportErrors. Any error it
        /// raises stays pending until the next wrapped call runs ClearPendingErrors.
        /// </summary>
        public void End() {
            primitiveOpen = false;
            glEnd();
        }

        /// <summary>
        /// Calls gluEndCurve, which closes the curve that SetPointer opened on the same NURBS
        /// renderer a.
        /// </summary>
        public void SetResource(IntPtr a) {
            ClearPendingErrors();
            gluEndCurve(a);
            ReportErrors();
        }

        /// <summary>
        /// Ends the display list being recorded. Commands issued before this go into the list
        /// rather than running immediately.
        /// </summary>
        public void EndList() {
            ClearPendingErrors();
            glEndList();
            ReportErrors();
        }

        /// <summary>
        /// Calls gluEndSurface, which closes the surface that BindPointer opened on renderer a.
        /// </summary>
        public void SetTarget(IntPtr a) {
            ClearPendingErrors();
            gluEndSurface(a);
            ReportErrors();
        }

        /// <summary>
        /// The SetValue overloads evaluate a one-dimensional map at one coordinate, and the array
        /// forms read it from element 0.
        /// </summary>
        public void SetValue(double a) {
            ClearPendingErrors();
            glEvalCoord1d(a);
            ReportErrors();
        }

        public void SetValue(double[] a) {
            ClearPendingErrors();
            glEvalCoord1dv(a);
            ReportErrors();
        }

        public void SetValue(float a) {
            ClearPendingErrors();
            glEvalCoord1f(a);
            ReportErrors();
        }

        public void SetValue(float[] a) {
            ClearPendingErrors();
            glEvalCoord1fv(a);
            ReportErrors();
        }

        /// <summary>
        /// The SetValues overloads evaluate a two-dimensional map, and the array forms read two
        /// coordinates.
        /// </summary>
        public void SetValues(double a, double b) {
            ClearPendingErrors();
            glEvalCoord2d(a, b);
            ReportErrors();
        }

        public void SetValues(double[] a) {
            ClearPendingErrors();
            glEvalCoord2dv(a);
            ReportErrors();
        }

        public void SetValues(float a, float b) {
            ClearPendingErrors();
            glEvalCoord2f(a, b);
            ReportErrors();
        }

        public void SetValues(float[] a) {
            ClearPendingErrors();
            glEvalCoord2fv(a);
            ReportErrors();
        }

        /// <summary>
        /// Calls glEvalMesh1 with mode a over grid points b through c.
        /// </summary>
        public void SetStencil(uint a, int b, int c) {
            ClearPendingErrors();
            glEvalMesh1(a, b, c);
            ReportErrors();
        }

        /// <summary>
        /// Calls glEvalMesh2 with mode a over grid range b to c in one direction and d to e in the
        /// other.
        /// </summary>
        public void SetScissor(uint a, int b, int c, int d, int e) {
            ClearPendingErrors();
            glEvalMesh2(a, b, c, d, e);
            ReportErrors();
        }

        /// <summary>
        /// glEvalPoint1 evaluates the one-dimensional grid at step a.
        /// </summary>
        public void SetCount(int a) {
            ClearPendingErrors();
            glEvalPoint1(a);
            ReportErrors();
        }

        /// <summary>
        /// glEvalPoint2 evaluates the two-dimensional grid at steps a and b.
        /// </summary>
        public void SetSize(int a, int b) {
            ClearPendingErrors();
            glEvalPoint2(a, b);
            ReportErrors();
        }

        /// <summary>
        /// glFeedbackBuffer sets up c, holding up to a floats, to receive feedback data laid out as
        /// type b.
        /// </summary>
        public void SetFloats(int a, uint b, float[] c) {
            ClearPendingErrors();
            glFeedbackBuffer(a, b, c);
            ReportErrors();
        }

        /// <summary>
        /// Calls glFinish despite the name, so this returns only after earlier GL commands have
        /// completed.
        /// </summary>
        public void ResetAll() {
            ClearPendingErrors();
            // glFinish blocks until all earlier commands have completed. Flush, by contrast, only
            // issues glFlush and does not wait.
            glFinish();
            ReportErrors();
        }

        public void Flush() {
            ClearPendingErrors();
            glFlush();
            ReportErrors();
        }

        /// <summary>
        /// The four SetSlotValue overloads pick a fog function by the compile-time argument type.
        /// SetSlotValue(p, 1) reaches glFogi, while SetSlotValue(p, 1f) reaches glFogf.
        /// </summary>
        public void SetSlotValue(uint a, float b) {
            ClearPendingErrors();
            glFogf(a, b);
            ReportErrors();
        }

        /// <summary>
        /// The float[] overload calls glFogfv, which reads as many values from b as fog parameter a
        /// needs.
        /// </summary>
        public void SetSlotValue(uint a, float[] b) {
            ClearPendingErrors();
            glFogfv(a, b);
            ReportErrors();
        }

        public void SetSlotValue(uint a, int b) {
            ClearPendingErrors();
            glFogi(a, b);
            ReportErrors();
        }

        /// <summary>
        /// The int[] overload calls glFogiv, the integer-array form of the same fog call.
        /// </summary>
        public void SetSlotValue(uint a, int[] b) {
            ClearPendingErrors();
            glFogiv(a, b);
            ReportErrors();
        }
    }
}
