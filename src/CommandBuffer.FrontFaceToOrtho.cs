/*
 * Wraps OpenGL fixed-function and GLU entry points as instance methods of the partial
 * CommandBuffer class, mostly one method per native call, with overloads that mirror the typed
 * variants such as d, f, i, s and the array forms. Every method except GetError runs
 * ClearPendingErrors, then its native call, then ReportErrors, in that order. The query methods
 * write into arrays the caller supplies, and no length is passed with them, so each array must
 * already be large enough for what the queried parameter returns. Settings made here, such as the
 * matrix mode, lights, materials, the current normal and display lists, live in the GL context and
 * shape later drawing and queries.
 */
namespace App {
    
    public sealed partial class CommandBuffer : ApiBase {
        
        /// <summary>
        /// mode is GL_CW or GL_CCW and picks the winding that counts as front-facing for culling
        /// and two-sided lighting; any other value raises GL_INVALID_ENUM.
        /// </summary>
        public void SetFlags(uint mode) {
            this.ClearPendingErrors();
            this.glFrontFace(mode);
            this.ReportErrors();
        }
        
        /// <summary>
        /// zNear and zFar must both be positive, and left/right, bottom/top and near/far must each
        /// differ, or the call raises an invalid-value error. The frustum multiplies the matrix
        /// stack chosen by MatrixMode.
        /// </summary>
        public void Frustum(double left, double right, double bottom, double top, double zNear, double zFar) {
            this.ClearPendingErrors();
            this.glFrustum(left, right, bottom, top, zNear, zFar);
            this.ReportErrors();
        }
        
        /// <summary>
        /// glGenLists reserves range consecutive display-list names and returns the first one, so
        /// range 3 returning 7 reserves 7, 8 and 9. It returns 0 when range is 0 or no such block
        /// is free, and a negative range raises GL_INVALID_VALUE. The returned names are meant for
        /// SetPosition (glNewList), and SetMode2 can set the base offset used when lists are
        /// called.
        /// </summary>
        public uint GetIndex(int range) {
            this.ClearPendingErrors();
            uint listBase = this.glGenLists(range);
            this.ReportErrors();
            return listBase;
        }
        
        /// <summary>
        /// textures must hold at least count entries, because only the array is passed and the
        /// native side writes count names into it. A negative count raises GL_INVALID_VALUE.
        /// </summary>
        public void GenTextures(int count, uint[] textures) {
            this.ClearPendingErrors();
            this.glGenTextures(count, textures);
            this.ReportErrors();
        }
        
        /// <summary>
        /// glGetBooleanv writes one GLboolean byte per value of pname, with 0 for false and nonzero
        /// for true. A state with four values, such as the color write mask, therefore needs a byte
        /// array of length 4 or more.
        /// </summary>
        public void SetBytes(uint pname, byte[] values) {
            this.ClearPendingErrors();
            this.glGetBooleanv(pname, values);
            this.ReportErrors();
        }
        
        /// <summary>
        /// plane is GL_CLIP_PLANEi, and the four coefficients written into equation are in eye
        /// coordinates, so the array needs at least four doubles.
        /// </summary>
        public void SetDoubles(uint plane, double[] equation) {
            this.ClearPendingErrors();
            this.glGetClipPlane(plane, equation);
            this.ReportErrors();
        }
        
        public void SetDoubles3(uint pname, double[] values) {
            this.ClearPendingErrors();
            this.glGetDoublev(pname, values);
            this.ReportErrors();
        }
        
        /// <summary>
        /// Unlike every other method here, this one does not call ClearPendingErrors or
        /// ReportErrors and returns glGetError directly. Each glGetError call returns one recorded
        /// error code and resets that flag, so callers drain all pending errors by looping until it
        /// returns 0 (GL_NO_ERROR).
        /// </summary>
        public uint GetError() {
            uint error = this.glGetError();
            return error;
        }
        
        public void SetFloats(uint pname, float[] values) {
            this.ClearPendingErrors();
            this.glGetFloatv(pname, values);
            this.ReportErrors();
        }
        
        public void GetInteger(uint pname, int[] values) {
            this.ClearPendingErrors();
            this.glGetIntegerv(pname, values);
            this.ReportErrors();
        }
        
        /// <summary>
        /// light is GL_LIGHT0 plus an index. GL_POSITION comes back as four floats in eye
        /// coordinates, while GL_SPOT_DIRECTION needs three and scalar parameters need one.
        /// </summary>
        public void SetBlock(uint light, uint pname, float[] values) {
            this.ClearPendingErrors();
            this.glGetLightfv(light, pname, values);
            this.ReportErrors();
        }
        
        public void SetBlock(uint light, uint pname, int[] values) {
            this.ClearPendingErrors();
            this.glGetLightiv(light, pname, values);
            this.ReportErrors();
        }
        
        /// <summary>
        /// query selects GL_COEFF, GL_ORDER or GL_DOMAIN for the evaluator map target. For a
        /// one-dimensional map, GL_ORDER yields one value and GL_DOMAIN two, and for a
        /// two-dimensional map they yield two and four.
        /// </summary>
        public void SetRegion(uint target, uint query, double[] values) {
            this.ClearPendingErrors();
            this.glGetMapdv(target, query, values);
            this.ReportErrors();
        }
        
        public void SetRegion(uint target, uint query, float[] values) {
            this.ClearPendingErrors();
            this.glGetMapfv(target, query, values);
            this.ReportErrors();
        }
        
        public void SetRegion(uint target, uint query, int[] values) {
            this.ClearPendingErrors();
            this.glGetMapiv(target, query, values);
            this.ReportErrors();
        }
        
        public void SetSubRegion(uint face, uint pname, float[] values) {
            this.ClearPendingErrors();
            this.glGetMaterialfv(face, pname, values);
            this.ReportErrors();
        }
        
        public void SetSubRegion(uint face, uint pname, int[] values) {
            this.ClearPendingErrors();
            this.glGetMaterialiv(face, pname, values);
            this.ReportErrors();
        }
        
        /// <summary>
        /// The array must hold as many entries as the map currently has, a size that can be read
        /// first through GetInteger with the matching GL_PIXEL_MAP_*_SIZE parameter.
        /// </summary>
        public void SetBuffer(uint map, float[] values) {
            this.ClearPendingErrors();
            this.glGetPixelMapfv(map, values);
            this.ReportErrors();
        }
        
        public void SetBuffer(uint map, uint[] values) {
            this.ClearPendingErrors();
            this.glGetPixelMapuiv(map, values);
            this.ReportErrors();
        }
        
        public void SetBuffer(uint map, ushort[] values) {
            this.ClearPendingErrors();
            this.glGetPixelMapusv(map, values);
            this.ReportErrors();
        }
        
        public void SetIntBuffer(uint pname, int[] values) {
            this.ClearPendingErrors();
            this.glGetPointerv(pname, values);
            this.ReportErrors();
        }
        
        /// <summary>
        /// The polygon stipple is a 32 by 32 bit pattern, so mask needs at least 128 bytes.
        /// </summary>
        public void SetByteData(byte[] mask) {
            this.ClearPendingErrors();
            this.glGetPolygonStipple(mask);
            this.ReportErrors();
        }
        
        /// <summary>
        /// glGetString returns a pointer to a null-terminated string owned by the GL
        /// implementation, or null when name is invalid. new string(sbyte*) reads up to the
        /// terminator and gives an empty string for a null pointer. The text is copied into a
        /// managed string before ReportErrors runs, so the native pointer is never used after that
        /// call.
        /// </summary>
        public unsafe string GetName2(uint name) {
            this.ClearPendingErrors();
            sbyte* text = this.glGetString(name);
            string result = new string(text);
            this.ReportErrors();
            return result;
        }
        
        public void SetPatch(uint target, uint pname, float[] values) {
            this.ClearPendingErrors();
            this.glGetTexEnvfv(target, pname, values);
            this.ReportErrors();
        }
        
        public void SetPatch(uint target, uint pname, int[] values) {
            this.ClearPendingErrors();
            this.glGetTexEnviv(target, pname, values);
            this.ReportErrors();
        }
        
        public void SetPatchData(uint coord, uint pname, double[] values) {
            this.ClearPendingErrors();
            this.glGetTexGendv(coord, pname, values);
            this.ReportErrors();
        }
        
        public void SetPatchData(uint coord, uint pname, float[] values) {
            this.ClearPendingErrors();
            this.glGetTexGenfv(coord, pname, values);
            this.ReportErrors();
        }
        
        public void SetPatchData(uint coord, uint pname, int[] values) {
            this.ClearPendingErrors();
            this.glGetTexGeniv(coord, pname, values);
            this.ReportErrors();
        }
        
        /// <summary>
        /// pixels must hold the whole image at this mip level in the requested format and type. For
        /// example, a 64 by 64 level read as GL_RGBA and GL_UNSIGNED_BYTE fills 16384 bytes, which
        /// is 4096 ints.
        /// </summary>
        public void SetPacked(uint target, int level, uint format, uint type, int[] pixels) {
            this.ClearPendingErrors();
            this.glGetTexImage(target, level, format, type, pixels);
            this.ReportErrors();
        }
        
        public void SetPackedArray(uint target, int level, uint pname, float[] values) {
            this.ClearPendingErrors();
            this.glGetTexLevelParameterfv(target, level, pname, values);
            this.ReportErrors();
        }
        
        public void SetPackedArray(uint target, int level, uint pname, int[] values) {
            this.ClearPendingErrors();
            this.glGetTexLevelParameteriv(target, level, pname, values);
            this.ReportErrors();
        }
        
        public void SetTile(uint target, uint pname, float[] values) {
            this.ClearPendingErrors();
            this.glGetTexParameterfv(target, pname, values);
            this.ReportErrors();
        }
        
        public void SetTile(uint target, uint pname, int[] values) {
            this.ClearPendingErrors();
            this.glGetTexParameteriv(target, pname, values);
            this.ReportErrors();
        }
        
        public void Hint(uint target, uint mode) {
            this.ClearPendingErrors();
            this.glHint(target, mode);
            this.ReportErrors();
        }
        
        public void SetSingle(uint mask) {
            this.ClearPendingErrors();
            this.glIndexMask(mask);
            this.ReportErrors();
        }
        
        /// <summary>
        /// Besides setting the array layout, the call records where the color-index array is, and
        /// draw calls made later read from that location.
        /// </summary>
        public void SetIndexed(uint type, int stride, int[] pointer) {
            this.ClearPendingErrors();
            this.glIndexPointer(type, stride, pointer);
            this.ReportErrors();
        }
        
        /// <summary>
        /// The color index set here only matters in color-index mode, and the array overloads read
        /// just their first element.
        /// </summary>
        public void SetValue2(double index) {
            this.ClearPendingErrors();
            this.glIndexd(index);
            this.ReportErrors();
        }
        
        public void SetValue2(double[] index) {
            this.ClearPendingErrors();
            this.glIndexdv(index);
            this.ReportErrors();
        }
        
        public void SetValue2(float index) {
            this.ClearPendingErrors();
            this.glIndexf(index);
            this.ReportErrors();
        }
        
        public void SetValue2(float[] index) {
            this.ClearPendingErrors();
            this.glIndexfv(index);
            this.ReportErrors();
        }
        
        public void SetValue(int index) {
            this.ClearPendingErrors();
            this.glIndexi(index);
            this.ReportErrors();
        }
        
        public void SetValue(int[] index) {
            this.ClearPendingErrors();
            this.glIndexiv(index);
            this.ReportErrors();
        }
        
        public void SetValue(short index) {
            this.ClearPendingErrors();
            this.glIndexs(index);
            this.ReportErrors();
        }
        
        public void SetValue(short[] index) {
            this.ClearPendingErrors();
            this.glIndexsv(index);
            this.ReportErrors();
        }
        
        public void SetValue(byte index) {
            this.ClearPendingErrors();
            this.glIndexub(index);
            this.ReportErrors();
        }
        
        public void SetValue(byte[] index) {
            this.ClearPendingErrors();
            this.glIndexubv(index);
            this.ReportErrors();
        }
        
        /// <summary>
        /// This empties the name stack used in selection mode. LoadName replaces the top entry, so
        /// it raises GL_INVALID_OPERATION if no name has been pushed since this reset.
        /// </summary>
        public void Reset2() {
            this.ClearPendingErrors();
            this.glInitNames();
            this.ReportErrors();
        }
        
        /// <summary>
        /// format fixes the order and types of the interleaved components and turns on the matching
        /// client arrays. A stride of 0 means the vertices are tightly packed.
        /// </summary>
        public void SetSlots(uint format, int stride, int[] pointer) {
            this.ClearPendingErrors();
            this.glInterleavedArrays(format, stride, pointer);
            this.ReportErrors();
        }
        
        /// <summary>
        /// glIsEnabled returns a GLboolean byte, and this overload maps 0 to false and any nonzero
        /// value to true. GetStatus and GetFlag below return the raw byte instead, where 0 means
        /// false.
        /// </summary>
        public bool IsReady(uint cap) {
            this.ClearPendingErrors();
            byte result = this.glIsEnabled(cap);
            this.ReportErrors();
            if ((result == 0)) {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// The result is nonzero only for a name that currently refers to a display list, such as
        /// one created through SetPosition. Names reserved by GetIndex but never compiled give 0.
        /// </summary>
        public byte GetStatus(uint list) {
            this.ClearPendingErrors();
            byte result = this.glIsList(list);
            this.ReportErrors();
            return result;
        }
        
        public byte GetFlag(uint texture) {
            this.ClearPendingErrors();
            byte result = this.glIsTexture(texture);
            this.ReportErrors();
            return result;
        }
        
        public void SetParameter(uint pname, float param) {
            this.ClearPendingErrors();
            this.glLightModelf(pname, param);
            this.ReportErrors();
        }
        
        public void SetParameter(uint pname, float[] values) {
            this.ClearPendingErrors();
            this.glLightModelfv(pname, values);
            this.ReportErrors();
        }
        
        public void SetParameter(uint pname, int param) {
            this.ClearPendingErrors();
            this.glLightModeli(pname, param);
            this.ReportErrors();
        }
        
        public void SetParameter(uint pname, int[] values) {
            this.ClearPendingErrors();
            this.glLightModeliv(pname, values);
            this.ReportErrors();
        }
        
        /// <summary>
        /// A GL_POSITION or GL_SPOT_DIRECTION value set through these overloads is transformed by
        /// the modelview matrix current at the time of the call. The MatrixMode and transform state
        /// must therefore already be in place when a light is positioned.
        /// </summary>
        public void SetParameterBlock(uint light, uint pname, float param) {
            this.ClearPendingErrors();
            this.glLightf(light, pname, param);
            this.ReportErrors();
        }
        
        public void SetParameterBlock(uint light, uint pname, float[] values) {
            this.ClearPendingErrors();
            this.glLightfv(light, pname, values);
            this.ReportErrors();
        }
        
        public void SetParameterBlock(uint light, uint pname, int param) {
            this.ClearPendingErrors();
            this.glLighti(light, pname, param);
            this.ReportErrors();
        }
        
        public void SetParameterBlock(uint light, uint pname, int[] values) {
            this.ClearPendingErrors();
            this.glLightiv(light, pname, values);
            this.ReportErrors();
        }
        
        /// <summary>
        /// factor is clamped to the range 1 to 256 and repeats each bit of pattern, which is read
        /// starting from its low bit. With factor 2 and pattern 0x00FF, lines show 16 pixels on and
        /// then 16 off. The pattern only applies while GL_LINE_STIPPLE is enabled.
        /// </summary>
        public void SetShort(int factor, ushort pattern) {
            this.ClearPendingErrors();
            this.glLineStipple(factor, pattern);
            this.ReportErrors();
        }
        
        /// <summary>
        /// A width of zero or less raises GL_INVALID_VALUE.
        /// </summary>
        public void LineWidth(float width) {
            this.ClearPendingErrors();
            this.glLineWidth(width);
            this.ReportErrors();
        }
        
        public void SetMode2(uint listBase) {
            this.ClearPendingErrors();
            this.glListBase(listBase);
            this.ReportErrors();
        }
        
        /// <summary>
        /// This resets the stack chosen by MatrixMode. It usually comes before SetTransform or
        /// Frustum, because both multiply onto the current matrix.
        /// </summary>
        public void LoadIdentity() {
            this.ClearPendingErrors();
            this.glLoadIdentity();
            this.ReportErrors();
        }
        
        /// <summary>
        /// matrix holds 16 values in column-major order, and the matrix replaces the top of the
        /// stack chosen by MatrixMode. The translation therefore sits in elements 12, 13 and 14.
        /// </summary>
        public void SetDoubleList(double[] matrix) {
            this.ClearPendingErrors();
            this.glLoadMatrixd(matrix);
            this.ReportErrors();
        }
        
        public void SetFloatList(float[] matrix) {
            this.ClearPendingErrors();
            this.glLoadMatrixf(matrix);
            this.ReportErrors();
        }
        
        public void LoadName(uint name) {
            this.ClearPendingErrors();
            this.glLoadName(name);
            this.ReportErrors();
        }
        
        /// <summary>
        /// opcode only affects rendering while GL_COLOR_LOGIC_OP is enabled.
        /// </summary>
        public void LogicOp(uint opcode) {
            this.ClearPendingErrors();
            this.glLogicOp(opcode);
            this.ReportErrors();
        }
        
        /// <summary>
        /// gluLookAt multiplies the current matrix by a view transform. With eye (0,0,5), center
        /// (0,0,0) and up (0,1,0), the camera sits five units along +z and looks down -z. The up
        /// vector must not be parallel to the eye-to-center direction, and eye must differ from
        /// center.
        /// </summary>
        public void SetTransform(double eyeX, double eyeY, double eyeZ, double centerX, double centerY, double centerZ, double upX, double upY, double upZ) {
            this.ClearPendingErrors();
            this.gluLookAt(eyeX, eyeY, eyeZ, centerX, centerY, centerZ, upX, upY, upZ);
            this.ReportErrors();
        }
        
        /// <summary>
        /// order is the number of control points, and stride is the number of values between
        /// consecutive points. For GL_MAP1_VERTEX_3 with four points, stride 3 and order 4 read 12
        /// values from points. u1 equal to u2 raises GL_INVALID_VALUE.
        /// </summary>
        public void SetLayout(uint target, double u1, double u2, int stride, int order, double[] points) {
            this.ClearPendingErrors();
            this.glMap1d(target, u1, u2, stride, order, points);
            this.ReportErrors();
        }
        
        public void SetLayout(uint target, float u1, float u2, int stride, int order, float[] points) {
            this.ClearPendingErrors();
            this.glMap1f(target, u1, u2, stride, order, points);
            this.ReportErrors();
        }
        
        /// <summary>
        /// For a 4 by 4 GL_MAP2_VERTEX_3 patch stored row by row, uStride 3, uOrder 4, vStride 12
        /// and vOrder 4 read 48 values from points.
        /// </summary>
        public void SetExtendedLayout(uint target, double u1, double u2, int uStride, int uOrder, double v1, double v2, int vStride, int vOrder, double[] points) {
            this.ClearPendingErrors();
            this.glMap2d(target, u1, u2, uStride, uOrder, v1, v2, vStride, vOrder, points);
            this.ReportErrors();
        }
        
        public void SetExtendedLayout(uint target, float u1, float u2, int uStride, int uOrder, float v1, float v2, int vStride, int vOrder, float[] points) {
            this.ClearPendingErrors();
            this.glMap2f(target, u1, u2, uStride, uOrder, v1, v2, vStride, vOrder, points);
            this.ReportErrors();
        }
        
        /// <summary>
        /// un divides the range from u1 to u2 into equal steps, so un 10 over 0 to 1 gives grid
        /// points 0, 0.1 and so on up to 1. An un of zero or less raises GL_INVALID_VALUE.
        /// </summary>
        public void SetRange(int un, double u1, double u2) {
            this.ClearPendingErrors();
            this.glMapGrid1d(un, u1, u2);
            this.ReportErrors();
        }
        
        public void SetRange(int un, float u1, float u2) {
            this.ClearPendingErrors();
            this.glMapGrid1d(un, u1, u2);
            this.ReportErrors();
        }
        
        /// <summary>
        /// This sets the two-dimensional grid with the same rules as SetRange, using un steps from
        /// u1 to u2 and vn steps from v1 to v2.
        /// </summary>
        public void SetWindow(int un, double u1, double u2, int vn, double v1, double v2) {
            this.ClearPendingErrors();
            this.glMapGrid2d(un, u1, u2, vn, v1, v2);
            this.ReportErrors();
        }
        
        public void SetWindow(int un, float u1, float u2, int vn, float v1, float v2) {
            this.ClearPendingErrors();
            this.glMapGrid2f(un, u1, u2, vn, v1, v2);
            this.ReportErrors();
        }
        
        /// <summary>
        /// face is GL_FRONT, GL_BACK or GL_FRONT_AND_BACK. A GL_SHININESS value outside 0 to 128
        /// raises GL_INVALID_VALUE.
        /// </summary>
        public void SetOffset(uint face, uint pname, float param) {
            this.ClearPendingErrors();
            this.glMaterialf(face, pname, param);
            this.ReportErrors();
        }
        
        public void SetOffset(uint face, uint pname, float[] values) {
            this.ClearPendingErrors();
            this.glMaterialfv(face, pname, values);
            this.ReportErrors();
        }
        
        public void SetOffset(uint face, uint pname, int param) {
            this.ClearPendingErrors();
            this.glMateriali(face, pname, param);
            this.ReportErrors();
        }
        
        public void SetOffset(uint face, uint pname, int[] values) {
            this.ClearPendingErrors();
            this.glMaterialiv(face, pname, values);
            this.ReportErrors();
        }
        
        /// <summary>
        /// mode chooses the stack that LoadIdentity, SetDoubleList, SetFloatList, SetColors,
        /// Frustum, SetRect, SetColor and SetTransform act on, so it has to be set before them.
        /// </summary>
        public void MatrixMode(uint mode) {
            this.ClearPendingErrors();
            this.glMatrixMode(mode);
            this.ReportErrors();
        }
        
        /// <summary>
        /// The current matrix M becomes M times the given column-major matrix. The new transform
        /// therefore applies to vertices before the transforms already on the stack.
        /// </summary>
        public void SetColors(double[] matrix) {
            this.ClearPendingErrors();
            this.glMultMatrixd(matrix);
            this.ReportErrors();
        }
        
        public void SetColors(float[] matrix) {
            this.ClearPendingErrors();
            this.glMultMatrixf(matrix);
            this.ReportErrors();
        }
        
        /// <summary>
        /// list must be nonzero or GL_INVALID_VALUE is raised. mode is GL_COMPILE or
        /// GL_COMPILE_AND_EXECUTE, and the commands that follow are recorded into the list.
        /// </summary>
        public void SetPosition(uint list, uint mode) {
            this.ClearPendingErrors();
            this.glNewList(list, mode);
            this.ReportErrors();
        }
        
        /// <summary>
        /// The returned handle is 0 when GLU cannot allocate a renderer. Otherwise it is the nurb
        /// argument that BindBuffers, SetValueAt and BindBuffersEx expect.
        /// </summary>
        public nint GetHandle2() {
            this.ClearPendingErrors();
            nint renderer = this.gluNewNurbsRenderer();
            this.ReportErrors();
            return renderer;
        }
        
        public nint NewQuadric() {
            this.ClearPendingErrors();
            nint quadric = this.gluNewQuadric();
            this.ReportErrors();
            return quadric;
        }
        
        /// <summary>
        /// Only the current normal is set; it is not rescaled unless GL_NORMALIZE is enabled. For
        /// the signed int and short overloads, the largest value maps to 1.0 and the smallest to
        /// -1.0.
        /// </summary>
        public void WriteData(byte nx, byte ny, byte nz) {
            this.ClearPendingErrors();
            this.glNormal3b(nx, ny, nz);
            this.ReportErrors();
        }
        
        public void WriteData(byte[] normal) {
            this.ClearPendingErrors();
            this.glNormal3bv(normal);
            this.ReportErrors();
        }
        
        public void WriteData(double nx, double ny, double nz) {
            this.ClearPendingErrors();
            this.glNormal3d(nx, ny, nz);
            this.ReportErrors();
        }
        
        public void WriteData(double[] normal) {
            this.ClearPendingErrors();
            this.glNormal3dv(normal);
            this.ReportErrors();
        }
        
        public void WriteData(float nx, float ny, float nz) {
            this.ClearPendingErrors();
            this.glNormal3f(nx, ny, nz);
            this.ReportErrors();
        }
        
        public void WriteData(float[] normal) {
            this.ClearPendingErrors();
            this.glNormal3fv(normal);
            this.ReportErrors();
        }
        
        public void WriteData(int nx, int ny, int nz) {
            this.ClearPendingErrors();
            this.glNormal3i(nx, ny, nz);
            this.ReportErrors();
        }
        
        public void WriteData(int[] normal) {
            this.ClearPendingErrors();
            this.glNormal3iv(normal);
            this.ReportErrors();
        }
        
        public void WriteData(short nx, short ny, short nz) {
            this.ClearPendingErrors();
            this.glNormal3s(nx, ny, nz);
            this.ReportErrors();
        }
        
        public void WriteData(short[] normal) {
            this.ClearPendingErrors();
            this.glNormal3sv(normal);
            this.ReportErrors();
        }
        
        public void SetChannel(uint type, int stride, float[] pointer) {
            this.ClearPendingErrors();
            this.glNormalPointer(type, stride, pointer);
            this.ReportErrors();
        }
        
        /// <summary>
        /// knotCount must equal the number of control points plus order. A cubic curve with order 4
        /// and four control points needs eight knots, for example 0,0,0,0,1,1,1,1. GLU only accepts
        /// the call between gluBeginCurve and gluEndCurve.
        /// </summary>
        public void BindBuffers(nint nurb, int knotCount, float[] knots, int stride, float[] controlPoints, int order, uint type) {
            this.ClearPendingErrors();
            this.gluNurbsCurve(nurb, knotCount, knots, stride, controlPoints, order, type);
            this.ReportErrors();
        }
        
        public void SetValueAt(nint nurb, int property, float value) {
            this.ClearPendingErrors();
            this.gluNurbsProperty(nurb, property, value);
            this.ReportErrors();
        }
        
        /// <summary>
        /// Each direction follows the curve rule: sKnotCount is the control-point count along s
        /// plus sOrder, and the same holds for t. A 4 by 4 bicubic patch needs eight knots in each
        /// direction.
        /// </summary>
        public void BindBuffersEx(nint nurb, int sKnotCount, float[] sKnots, int tKnotCount, float[] tKnots, int sStride, int tStride, float[] controlPoints, int sOrder, int tOrder, uint type) {
            this.ClearPendingErrors();
            this.gluNurbsSurface(nurb, sKnotCount, sKnots, tKnotCount, tKnots, sStride, tStride, controlPoints, sOrder, tOrder, type);
            this.ReportErrors();
        }
        
        /// <summary>
        /// Unlike Frustum, near and far may be zero or negative here. Only equal left and right,
        /// bottom and top, or near and far raise GL_INVALID_VALUE, and the orthographic matrix
        /// multiplies the current one.
        /// </summary>
        public void SetRect(double left, double right, double bottom, double top, double zNear, double zFar) {
            this.ClearPendingErrors();
            this.glOrtho(left, right, bottom, top, zNear, zFar);
            this.ReportErrors();
        }
        
        /// <summary>
        /// gluOrtho2D behaves like SetRect with near -1 and far 1, so it suits two-dimensional
        /// drawing where z stays at 0.
        /// </summary>
        public void SetColor(double left, double right, double bottom, double top) {
            this.ClearPendingErrors();
            this.gluOrtho2D(left, right, bottom, top);
            this.ReportErrors();
        }
    }
}
