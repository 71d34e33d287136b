/*
 * Wraps single OpenGL and GLU calls (texture coordinates, texture environment and generation,
 * texture images and parameters, translation, vertices, viewport, unprojection, mipmaps,
 * tessellation and NURBS trimming) in public methods on CommandBuffer, plus a few helpers for
 * viewport math, version text and drawing a text label as pixels. Every wrapper runs the same
 * three steps: ClearPendingErrors discards an already pending error, the native call runs, and
 * ReportErrors logs any error that call raised. Both checks are skipped while primitiveOpen is
 * set. The #define matters because ConditionalAttribute is resolved at each call site, so it keeps
 * the calls to the two checks in this file compiled in.
 */
#define DEBUG

namespace App
{
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Reflection;
    using System;



    public sealed partial class CommandBuffer : ApiBase
    {
        /// <summary>
        /// Clearing first means a code read afterwards by ReportErrors comes from glTexCoord3i
        /// rather than from earlier work; the same bracket is used by every wrapper below.
        /// </summary>
        public void SetPosition(int s, int t, int r)
        {
            ClearPendingErrors();
            glTexCoord3i(s, t, r);
            ReportErrors();
        }



        public void SetPosition(System.Int16 s, System.Int16 t, System.Int16 r)
        {
            ClearPendingErrors();
            glTexCoord3s(s, t, r);
            ReportErrors();
        }



        /// <summary>
        /// The four-component form carries q, the homogeneous texture coordinate, so s, t and r are
        /// in effect divided by q when the texture is looked up.
        /// </summary>
        public void SetPosition(System.Double s, System.Double t, System.Double r, System.Double q)
        {
            ClearPendingErrors();
            glTexCoord4d(s, t, r, q);
            ReportErrors();
        }



        public void SetPosition(System.Single s, System.Single t, System.Single r, System.Single q)
        {
            ClearPendingErrors();
            glTexCoord4f(s, t, r, q);
            ReportErrors();
        }



        public void SetPosition(int s, int t, int r, int q)
        {
            ClearPendingErrors();
            glTexCoord4i(s, t, r, q);
            ReportErrors();
        }



        public void SetPosition(System.Int16 s, System.Int16 t, System.Int16 r, System.Int16 q)
        {
            ClearPendingErrors();
            glTexCoord4s(s, t, r, q);
            ReportErrors();
        }



        /// <summary>
        /// Hands a managed float array to glTexCoordPointer; size is the number of components per
        /// coordinate and stride the byte gap between entries, with 0 meaning tightly packed.
        /// </summary>
        public void SetBufferData(int size, uint type, int stride, float[] pointer)
        {
            ClearPendingErrors();
            glTexCoordPointer(size, type, stride, pointer);
            ReportErrors();
        }



        /// <summary>
        /// Each SetUniform overload forwards to a glTexEnv variant chosen by the argument type:
        /// float, float array, int or int array.
        /// </summary>
        public void SetUniform(uint target, uint pname, float param)
        {
            ClearPendingErrors();
            glTexEnvf(target, pname, param);
            ReportErrors();
        }



        /// <summary>
        /// The array form passes the whole parameters array, so its length must match what pname
        /// expects.
        /// </summary>
        public void SetUniform(uint target, uint pname, float[] parameters)
        {
            ClearPendingErrors();
            glTexEnvfv(target, pname, parameters);
            ReportErrors();
        }



        public void SetUniform(uint target, uint pname, int param)
        {
            ClearPendingErrors();
            glTexEnvi(target, pname, param);
            ReportErrors();
        }



        public void SetUniform(uint target, uint pname, int[] parameters)
        {
            ClearPendingErrors();
            glTexEnviv(target, pname, parameters);
            ReportErrors();
        }



        /// <summary>
        /// The SetVertexAttrib overloads all forward to glTexGen variants, which set texture
        /// coordinate generation for the coordinate named by coord; the overload is chosen by
        /// double, float or int and by scalar or array.
        /// </summary>
        public void SetVertexAttrib(uint coord, uint pname, System.Double param)
        {
            ClearPendingErrors();
            glTexGend(coord, pname, param);
            ReportErrors();
        }



        public void SetVertexAttrib(uint coord, uint pname, System.Double[] parameters)
        {
            ClearPendingErrors();
            glTexGendv(coord, pname, parameters);
            ReportErrors();
        }



        public void SetVertexAttrib(uint coord, uint pname, float param)
        {
            ClearPendingErrors();
            glTexGenf(coord, pname, param);
            ReportErrors();
        }



        public void SetVertexAttrib(uint coord, uint pname, float[] parameters)
        {
            ClearPendingErrors();
            glTexGenfv(coord, pname, parameters);
            ReportErrors();
        }



        public void SetVertexAttrib(uint coord, uint pname, int param)
        {
            ClearPendingErrors();
            glTexGeni(coord, pname, param);
            ReportErrors();
        }



        public void SetVertexAttrib(uint coord, uint pname, int[] parameters)
        {
            ClearPendingErrors();
            glTexGeniv(coord, pname, parameters);
            ReportErrors();
        }



        /// <summary>
        /// Uploads a one-dimensional image with glTexImage1D; pixels is read according to format
        /// and type.
        /// </summary>
        public void SetTexImage(uint target, int level, int internalFormat, int width, int border, uint format, uint type, byte[] pixels)
        {
            ClearPendingErrors();
            glTexImage1D(target, level, internalFormat, width, border, format, type, pixels);
            ReportErrors();
        }



        /// <summary>
        /// Same upload as the overload below, but the pixel bytes come from a managed array.
        /// </summary>
        public void TexImage2D(uint target, int level, int internalFormat, int width, int height, int border, uint format, uint type, byte[] pixels)
        {
            ClearPendingErrors();
            glTexImage2D(target, level, internalFormat, width, height, border, format, type, pixels);
            ReportErrors();
        }



        /// <summary>
        /// Takes pixels as a raw native address, for data already held outside managed memory or
        /// for a zero address.
        /// </summary>
        public void TexImage2D(uint target, int level, int internalFormat, int width, int height, int border, uint format, uint type, nint pixels)
        {
            ClearPendingErrors();
            glTexImage2D(target, level, internalFormat, width, height, border, format, type, pixels);
            ReportErrors();
        }



        /// <summary>
        /// The TexParameter overloads forward to glTexParameter f, fv, i or iv, matching the
        /// argument type.
        /// </summary>
        public void TexParameter(uint target, uint pname, float param)
        {
            ClearPendingErrors();
            glTexParameterf(target, pname, param);
            ReportErrors();
        }



        public void TexParameter(uint target, uint pname, float[] parameters)
        {
            ClearPendingErrors();
            glTexParameterfv(target, pname, parameters);
            ReportErrors();
        }



        public void TexParameter(uint target, uint pname, int param)
        {
            ClearPendingErrors();
            glTexParameteri(target, pname, param);
            ReportErrors();
        }



        public void TexParameter(uint target, uint pname, int[] parameters)
        {
            ClearPendingErrors();
            glTexParameteriv(target, pname, parameters);
            ReportErrors();
        }



        /// <summary>
        /// Replaces part of an existing 1D texture level through glTexSubImage1D, starting at
        /// xoffset and spanning width texels.
        /// </summary>
        public void SetRenderbuffer(uint target, int level, int xoffset, int width, uint format, uint type, int[] pixels)
        {
            ClearPendingErrors();
            glTexSubImage1D(target, level, xoffset, width, format, type, pixels);
            ReportErrors();
        }



        /// <summary>
        /// Replaces a width by height region of a 2D texture level through glTexSubImage2D, with
        /// its corner at xoffset and yoffset.
        /// </summary>
        public void SetSamplerData(uint target, int level, int xoffset, int yoffset, int width, int height, uint format, uint type, int[] pixels)
        {
            ClearPendingErrors();
            glTexSubImage2D(target, level, xoffset, yoffset, width, height, format, type, pixels);
            ReportErrors();
        }



        /// <summary>
        /// Multiplies the current matrix by a translation, in double precision through
        /// glTranslated.
        /// </summary>
        public void Translate(System.Double x, System.Double y, System.Double z)
        {
            ClearPendingErrors();
            glTranslated(x, y, z);
            ReportErrors();
        }



        public void Translate(float x, float y, float z)
        {
            ClearPendingErrors();
            glTranslatef(x, y, z);
            ReportErrors();
        }



        /// <summary>
        /// Uses matrices and a viewport supplied by the caller; the object coordinates come back in
        /// element 0 of objX, objY and objZ.
        /// </summary>
        public void SolveSystem(System.Double winX, System.Double winY, System.Double winZ, System.Double[] modelMatrix, System.Double[] projMatrix, int[] viewport, System.Double[] objX, System.Double[] objY, System.Double[] objZ)
        {
            ClearPendingErrors();
            gluUnProject(winX, winY, winZ, modelMatrix, projMatrix, viewport, objX, objY, objZ);
            ReportErrors();
        }



        /// <summary>
        /// Unprojects a window position through the current GL state; clearing runs before the
        /// three state reads so that errors from those reads are reported too.
        /// </summary>
        public System.Double[] SolveSystem(System.Double x, System.Double y, System.Double z)
        {
            ClearPendingErrors();
            // Sixteen doubles hold one 4x4 matrix and four ints hold the viewport as x, y, width
            // and height.
            System.Double[] model = new System.Double[16];
            System.Double[] proj = new System.Double[16];
            int[] view = new int[4];
            SetDoubles3(GL_MODELVIEW_MATRIX, model);
            SetDoubles3(GL_PROJECTION_MATRIX, proj);
            GetInteger(GL_VIEWPORT, view);

            // gluUnProject writes each result through a one-element array, which the return line
            // then packs as { x, y, z }.
            System.Double[] wx = new System.Double[1];
            System.Double[] wy = new System.Double[1];
            System.Double[] wz = new System.Double[1];
            gluUnProject(x, y, z, model, proj, view, wx, wy, wz);

            ReportErrors();
            return new System.Double[3] { wx[0], wy[0], wz[0] };
        }



        public void Vertex(System.Double x, System.Double y)
        {
            ClearPendingErrors();
            glVertex2d(x, y);
            ReportErrors();
        }



        /// <summary>
        /// The array length decides which call is made: 2 gives glVertex2dv, 3 gives glVertex3dv, 4
        /// gives glVertex4dv; any other length, such as 1 or 5, issues no vertex, though the error
        /// checks still run.
        /// </summary>
        public void Vertex(System.Double[] v)
        {
            ClearPendingErrors();
            if (v.Length == 2)
            {
                glVertex2dv(v);
            }
            else if (v.Length == 3)
            {
                glVertex3dv(v);
            }
            else if (v.Length == 4)
            {
                glVertex4dv(v);
            }
            ReportErrors();
        }



        public void Vertex(System.Single x, System.Single y)
        {
            ClearPendingErrors();
            glVertex2f(x, y);
            ReportErrors();
        }



        public void Vertex(int x, int y)
        {
            ClearPendingErrors();
            glVertex2i(x, y);
            ReportErrors();
        }



        /// <summary>
        /// Same length dispatch as the double array overload, using the int vector calls.
        /// </summary>
        public void Vertex(int[] v)
        {
            ClearPendingErrors();
            if (v.Length == 2)
            {
                glVertex2iv(v);
            }
            else if (v.Length == 3)
            {
                glVertex3iv(v);
            }
            else if (v.Length == 4)
            {
                glVertex4iv(v);
            }
            ReportErrors();
        }



        public void Vertex(System.Int16 x, System.Int16 y)
        {
            ClearPendingErrors();
            glVertex2s(x, y);
            ReportErrors();
        }



        /// <summary>
        /// Same length dispatch again, using the short vector calls.
        /// </summary>
        public void Vertex(System.Int16[] v)
        {
            ClearPendingErrors();
            if (v.Length == 2)
            {
                glVertex2sv(v);
            }
            else if (v.Length == 3)
            {
                glVertex3sv(v);
            }
            else if (v.Length == 4)
            {
                glVertex4sv(v);
            }
            ReportErrors();
        }



        public void Vertex(System.Single x, System.Single y, System.Single z)
        {
            ClearPendingErrors();
            glVertex3f(x, y, z);
            ReportErrors();
        }

        public void Vertex(System.Double x, System.Double y, System.Double z)
        {
            ClearPendingErrors();
            glVertex3d(x, y, z);
            ReportErrors();
        }



        /// <summary>
        /// Same length dispatch, using the float vector calls.
        /// </summary>
        public void Vertex(float[] v)
        {
            ClearPendingErrors();
            if (v.Length == 2)
            {
                glVertex2fv(v);
            }
            else if (v.Length == 3)
            {
                glVertex3fv(v);
            }
            else if (v.Length == 4)
            {
                glVertex4fv(v);
            }
            ReportErrors();
        }



        public void Vertex(int x, int y, int z)
        {
            ClearPendingErrors();
            glVertex3i(x, y, z);
            ReportErrors();
        }



        public void Vertex(System.Int16 x, System.Int16 y, System.Int16 z)
        {
            ClearPendingErrors();
            glVertex3s(x, y, z);
            ReportErrors();
        }



        /// <summary>
        /// Emits a homogeneous vertex, so the point used is x/w, y/w, z/w: for example (2, 4, 6, 2)
        /// lands at (1, 2, 3).
        /// </summary>
        public void SetBounds(System.Double x, System.Double y, System.Double z, System.Double w)
        {
            ClearPendingErrors();
            glVertex4d(x, y, z, w);
            ReportErrors();
        }



        public void SetBounds(float x, float y, float z, float w)
        {
            ClearPendingErrors();
            glVertex4f(x, y, z, w);
            ReportErrors();
        }



        /// <summary>
        /// Despite the name, this and the Int16 overload below both emit a four-component vertex
        /// through glVertex4i or glVertex4s.
        /// </summary>
        public void SetScissor(int x, int y, int z, int w)
        {
            ClearPendingErrors();
            glVertex4i(x, y, z, w);
            ReportErrors();
        }



        public void SetScissor(System.Int16 x, System.Int16 y, System.Int16 z, System.Int16 w)
        {
            ClearPendingErrors();
            glVertex4s(x, y, z, w);
            ReportErrors();
        }



        /// <summary>
        /// Registers a float array as the vertex array with glVertexPointer; size, type and stride
        /// are read as in SetBufferData.
        /// </summary>
        public void SetBufferSubData(int size, uint type, int stride, float[] pointer)
        {
            ClearPendingErrors();
            glVertexPointer(size, type, stride, pointer);
            ReportErrors();
        }



        /// <summary>
        /// Sets the window rectangle that normalized device coordinates map to; x and y give its
        /// lower left corner.
        /// </summary>
        public void Viewport(int x, int y, int width, int height)
        {
            ClearPendingErrors();
            glViewport(x, y, width, height);
            ReportErrors();
        }



        /// <summary>
        /// gluErrorString returns a null-terminated byte string, and new String(sbyte*) copies it
        /// into a managed string.
        /// </summary>
        public unsafe System.String GetStringValue(uint name)
        {
            ClearPendingErrors();
            System.SByte* ptr = gluErrorString(name);
            string result = new System.String(ptr);
            ReportErrors();
            return result;
        }



        /// <summary>
        /// Reads a GLU string by name through gluGetString and copies it the same way.
        /// </summary>
        public unsafe System.String GetStringValue(int name)
        {
            ClearPendingErrors();
            System.SByte* ptr = gluGetString(name);
            string result = new System.String(ptr);
            ReportErrors();
            return result;
        }



        /// <summary>
        /// Resamples dataIn, sized widthIn by heightIn, into dataOut at widthOut by heightOut
        /// through gluScaleImage; dataOut must already hold enough room.
        /// </summary>
        public void SetSubImage(int format, int widthIn, int heightIn, int typeIn, int[] dataIn, int widthOut, int heightOut, int typeOut, int[] dataOut)
        {
            ClearPendingErrors();
            gluScaleImage(format, widthIn, heightIn, typeIn, dataIn, widthOut, heightOut, typeOut, dataOut);
            ReportErrors();
        }



        /// <summary>
        /// Builds the mipmap chain for a 1D texture from data through gluBuild1DMipmaps.
        /// </summary>
        public void SetShaderData(int target, int internalFormat, int width, int format, int type, int[] data)
        {
            ClearPendingErrors();
            gluBuild1DMipmaps(target, internalFormat, width, format, type, data);
            ReportErrors();
        }



        /// <summary>
        /// Builds the mipmap chain for a 2D texture through gluBuild2DMipmaps.
        /// </summary>
        public void SetSampleData(int target, int internalFormat, int width, int height, int format, int type, int[] data)
        {
            ClearPendingErrors();
            gluBuild2DMipmaps(target, internalFormat, width, height, format, type, data);
            ReportErrors();
        }



        /// <summary>
        /// Draws a flat disk or ring through gluDisk with the given quadric; an inner radius of 0
        /// gives a solid disk.
        /// </summary>
        public void SetBufferOffset(nint quadric, System.Double innerRadius, System.Double outerRadius, int slices, int loops)
        {
            ClearPendingErrors();
            gluDisk(quadric, innerRadius, outerRadius, slices, loops);
            ReportErrors();
        }



        /// <summary>
        /// Creates a GLU tessellator and returns its native handle; DeleteHandle frees it.
        /// </summary>
        public nint GetHandle()
        {
            ClearPendingErrors();
            nint tess = gluNewTess();
            ReportErrors();
            return tess;
        }



        public void DeleteHandle(nint tessObj)
        {
            ClearPendingErrors();
            gluDeleteTess(tessObj);
            ReportErrors();
        }



        /// <summary>
        /// The tessellation wrappers follow GLU's nesting: BindHandles opens the polygon,
        /// FreeHandle opens a contour, SetHandleData adds vertices, BindHandle closes the contour
        /// and UnbindHandle closes the polygon.
        /// </summary>
        public void BindHandles(nint tess, nint data)
        {
            ClearPendingErrors();
            gluTessBeginPolygon(tess, data);
            ReportErrors();
        }



        public void FreeHandle(nint tess)
        {
            ClearPendingErrors();
            gluTessBeginContour(tess);
            ReportErrors();
        }



        /// <summary>
        /// location holds the vertex coordinates and data is the value handed back to the
        /// tessellator's callbacks for this vertex.
        /// </summary>
        public void SetHandleData(nint tess, System.Double[] location, System.Double[] data)
        {
            ClearPendingErrors();
            gluTessVertex(tess, location, data);
            ReportErrors();
        }



        public void BindHandle(nint tess)
        {
            ClearPendingErrors();
            gluTessEndContour(tess);
            ReportErrors();
        }



        public void UnbindHandle(nint tess)
        {
            ClearPendingErrors();
            gluTessEndPolygon(tess);
            ReportErrors();
        }



        /// <summary>
        /// Sets the tessellator property chosen by which through gluTessProperty.
        /// </summary>
        public void SetHandleValue(nint tess, int which, System.Double value)
        {
            ClearPendingErrors();
            gluTessProperty(tess, which, value);
            ReportErrors();
        }



        /// <summary>
        /// Supplies the polygon normal that gluTessNormal uses to project the contours.
        /// </summary>
        public void SetHandleColor(nint tess, System.Double x, System.Double y, System.Double z)
        {
            ClearPendingErrors();
            gluTessNormal(tess, x, y, z);
            ReportErrors();
        }



        /// <summary>
        /// Passes which and value to gluGetTessProperty; value is a plain double passed by value.
        /// </summary>
        public void SetHandleOption(nint tess, int which, System.Double value)
        {
            ClearPendingErrors();
            gluGetTessProperty(tess, which, value);
            ReportErrors();
        }



        /// <summary>
        /// ActivateHandle and DeactivateHandle wrap gluBeginTrim and gluEndTrim, which bracket the
        /// trimming curves of a NURBS surface.
        /// </summary>
        public void ActivateHandle(nint nurb)
        {
            ClearPendingErrors();
            gluBeginTrim(nurb);
            ReportErrors();
        }



        public void DeactivateHandle(nint nurb)
        {
            ClearPendingErrors();
            gluEndTrim(nurb);
            ReportErrors();
        }



        /// <summary>
        /// Forwards a piecewise linear trimming curve to gluPwlCurve; count is the number of points
        /// and stride the gap between them.
        /// </summary>
        public void SetHandleFlags(nint nurb, int count, float data, int stride, uint type)
        {
            ClearPendingErrors();
            gluPwlCurve(nurb, count, data, stride, type);
            ReportErrors();
        }



        /// <summary>
        /// Loads the model, projection and viewport that gluLoadSamplingMatrices uses when sampling
        /// the NURBS object.
        /// </summary>
        public void SetHandleArrays(nint nurb, float[] modelMatrix, float[] projMatrix, int[] viewport)
        {
            ClearPendingErrors();
            gluLoadSamplingMatrices(nurb, modelMatrix, projMatrix, viewport);
            ReportErrors();
        }



        /// <summary>
        /// Passes property and value straight on to gluGetNurbsProperty.
        /// </summary>
        public void SetHandleFactor(nint nurb, int property, float value)
        {
            ClearPendingErrors();
            gluGetNurbsProperty(nurb, property, value);
            ReportErrors();
        }



        [Conditional("DEBUG")]
        protected void ClearPendingErrors()
        {
            // glGetError may not be called while a primitive is open (primitiveOpen set), so both
            // helpers then do nothing.
            if (!primitiveOpen)
            {
                // Only one pending code is read, and the value is discarded.
                uint error = GetError();
            }
        }



        [Conditional("DEBUG")]
        protected void ReportErrors()
        {
            if (!primitiveOpen)
            {
                // This single read is the code raised since ClearPendingErrors ran; 0 means no
                // error, so nothing is logged.
                uint error = GetError();

                if (error != 0)
                {
                    string str;
                    // Each of the six consecutive codes from 0x0500 to 0x0505 has its own message;
                    // any other nonzero code falls to the default message.
                    switch (error)
                    {
                        case 0x0500:
                            str = Strings.Get(34019);
                            break;

                        case 0x0501:
                            str = Strings.Get(34090);
                            break;

                        case 0x0502:
                            str = Strings.Get(34163);
                            break;

                        case 0x0503:
                            str = Strings.Get(34200);
                            break;

                        case 0x0504:
                            str = Strings.Get(34275);
                            break;

                        case 0x0505:
                            str = Strings.Get(34352);
                            break;

                        default:
                            str = Strings.Get(34437);
                            break;
                    }
                    // Debugger.Log sends the message to an attached debugger's output under the
                    // category given by the second argument; the text is the mapped message
                    // followed by a fixed suffix.
                    System.Diagnostics.Debugger.Log(1, Strings.Get(34464), str + Strings.Get(34489));
                }
            }
        }



        [System.Runtime.CompilerServices.SpecialName]
        public CommandQueue Instance() { return commandQueue; }
        /// <summary>
        /// Hands this buffer back to its command queue.
        /// </summary>
        public void Release() { commandQueue.Release(this); }



        /// <summary>
        /// Reads the current viewport and turns height into viewport height minus height, while
        /// width is left as it was; with a 600-high viewport, 100 becomes 500, which converts a
        /// distance from the top into one from the bottom.
        /// </summary>
        public void ComputeOffset(ref int width, ref int height)
        {
            int[] v = new int[4];
            GetInteger(GL_VIEWPORT, v);
            height = v[3] - height;
        }



        public string GetVersionString()
        {
            // Version.ToString gives the four-part Major.Minor.Build.Revision text of the running
            // assembly.
            string ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            return ver;
        }



        /// <summary>
        /// Rasterizes text with the static labelFont, so SetFont must have set it first; the bitmap
        /// width is SizeInPoints times the character count, truncated, so a 12 point font and "abc"
        /// give 36 pixels across and labelFont.Height rows.
        /// </summary>
        public static void CreateTextTexture(CommandBuffer glHelper, System.Single x, System.Single y, System.Single z, System.String text, System.Drawing.Color red, System.Drawing.Color bg)
        {
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(
                (int)(labelFont.SizeInPoints * text.Length), labelFont.Height,
                System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            //Fill textbox background
            for (int h = 0; h < bitmap.Height; h++)
            {
                for (int w = 0; w < bitmap.Width; w++)
                {
                    bitmap.SetPixel(w, h, bg);
                }
            }

            //Brush to use for the text
            System.Drawing.SolidBrush redBrush = new System.Drawing.SolidBrush(red);

            //Create graphics for bitmap
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap);

            //Draw text into bitmap
            g.DrawString(text, labelFont, redBrush, 0, 0);
            // The graphics object and brush are released once DrawString is done, because only the
            // bitmap's pixels are used after this.
            g.Dispose();
            redBrush.Dispose();

            //Copy bitmap into pixel array, bottom row first
            System.Single[] pixels = new System.Single[bitmap.Width * bitmap.Height * 3];
            // Rows are copied from the last bitmap row up to the first, because GDI+ puts row 0 at
            // the top while DrawPixels starts at the bottom; each pixel adds three floats, R, G
            // and B, scaled by colorScale, and alpha is dropped.
            int index = 0;
            for (int h = bitmap.Height - 1; h > -1; h--)
            {
                for (int w = 0; w < bitmap.Width; w++)
                {
                    System.Drawing.Color pixel = bitmap.GetPixel(w, h);
                    pixels[index++] = colorScale * pixel.R;
                    pixels[index++] = colorScale * pixel.G;
                    pixels[index++] = colorScale * pixel.B;
                }
            }
            bitmap.Dispose();

            // The raster position places the image's lower left corner; TextDrawState is disabled
            // before the pixels are drawn.
            glHelper.RasterPos(x, y, z);
            glHelper.Disable(TextDrawState);

            {
                // w and h are computed the same way as the bitmap's size, so DrawPixels reads
                // exactly the w * h * 3 floats written into pixels.
                int w = (int)(labelFont.SizeInPoints * text.Length);
                int h = labelFont.Height;

                glHelper.DrawPixels(w, h, TextPixelFormat, TextPixelType, pixels);
            }

            // EndList is called after the pixels are drawn.
            glHelper.EndList();
        }



        public static void SetFont(System.Drawing.Font font)
        {
            // Stores the font in a static field, so every later CreateTextTexture call on any
            // instance uses it.
            labelFont = font;
        }



    }



}
