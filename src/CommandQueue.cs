using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App {
    /// <summary>
    /// Holds the GLX rendering context a CommandBuffer draws with. Create opens its own connection
    /// to the X server, picks an RGBA, double-buffered visual with a 24-bit depth buffer on the
    /// default screen and creates a direct context for the control's window. MakeCurrent binds it
    /// to that window on the calling thread, SwapBuffers shows the back buffer, and Release
    /// destroys the context and closes the connection.
    /// </summary>
    public class CommandQueue {
        private const int GLX_RGBA = 4;

        private const int GLX_DOUBLEBUFFER = 5;

        private const int GLX_DEPTH_SIZE = 12;

        private const int None = 0;

        protected IntPtr display = IntPtr.Zero;

        protected IntPtr visualInfo = IntPtr.Zero;

        protected IntPtr context = IntPtr.Zero;

        protected IntPtr drawable = IntPtr.Zero;

        public CommandQueue() {
        }

        /// <summary>
        /// True between a successful Create and Release.
        /// </summary>
        public bool IsCreated {
            get { return context != IntPtr.Zero; }
        }

        /// <summary>
        /// Creates the context for control's window (creating the window if it has none yet) and
        /// makes it current. A context held from an earlier Create is released first. Returns
        /// false, holding nothing, when the display, a matching visual or the context cannot be
        /// had.
        /// </summary>
        public bool Create(Control control) {
            if (IsCreated)
                Release(null);

            display = XOpenDisplay(null);
            if (display == IntPtr.Zero)
                return false;

            int[] attributes = new int[] {
                GLX_RGBA,
                GLX_DEPTH_SIZE, 24,
                GLX_DOUBLEBUFFER,
                None
            };
            visualInfo = glXChooseVisual(display, XDefaultScreen(display), attributes);
            if (visualInfo == IntPtr.Zero) {
                Close();
                return false;
            }

            // Direct rendering: Mesa draws into the window itself rather than through the server.
            context = glXCreateContext(display, visualInfo, IntPtr.Zero, 1);
            if (context == IntPtr.Zero) {
                Close();
                return false;
            }

            drawable = control.Handle;
            if (!MakeCurrent()) {
                Release(null);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Binds the context to the window on the calling thread. GL calls made before this, or
        /// after Release, go nowhere.
        /// </summary>
        public bool MakeCurrent() {
            if (!IsCreated)
                return false;
            return glXMakeCurrent(display, drawable, context) != 0;
        }

        /// <summary>
        /// Shows what was drawn into the back buffer. The swap flushes the context first.
        /// </summary>
        public void SwapBuffers() {
            if (!IsCreated)
                return;
            glXSwapBuffers(display, drawable);
        }

        /// <summary>
        /// Destroys the context and closes the display connection. When a buffer is given, its
        /// queued commands are finished first. Nothing is held afterwards; a second call finds
        /// nothing to release.
        /// </summary>
        public void Release(CommandBuffer buffer) {
            if (IsCreated) {
                if (buffer != null && MakeCurrent())
                    buffer.ResetAll();
                glXMakeCurrent(display, IntPtr.Zero, IntPtr.Zero);
                glXDestroyContext(display, context);
                context = IntPtr.Zero;
            }
            drawable = IntPtr.Zero;
            Close();
        }

        private void Close() {
            if (visualInfo != IntPtr.Zero) {
                XFree(visualInfo);
                visualInfo = IntPtr.Zero;
            }
            if (display != IntPtr.Zero) {
                XCloseDisplay(display);
                display = IntPtr.Zero;
            }
        }

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(string name);

        [DllImport("libX11.so.6")]
        private static extern int XDefaultScreen(IntPtr display);

        [DllImport("libX11.so.6")]
        private static extern int XFree(IntPtr data);

        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        [DllImport("libGL.so.1")]
        private static extern IntPtr glXChooseVisual(IntPtr display, int screen, int[] attributes);

        [DllImport("libGL.so.1")]
        private static extern IntPtr glXCreateContext(IntPtr display, IntPtr visualInfo, IntPtr shareList, int direct);

        [DllImport("libGL.so.1")]
        private static extern int glXMakeCurrent(IntPtr display, IntPtr drawable, IntPtr context);

        [DllImport("libGL.so.1")]
        private static extern void glXSwapBuffers(IntPtr display, IntPtr drawable);

        [DllImport("libGL.so.1")]
        private static extern void glXDestroyContext(IntPtr display, IntPtr context);
    }
}
