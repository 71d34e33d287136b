using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App {
    /// <summary>
    /// The OpenGL view. EndInit creates the GL context on the control's window through Buffer's
    /// CommandQueue, so Buffer can draw as soon as initialisation is over. Each paint makes the
    /// context current, raises Paint for the scene to draw itself and swaps the buffers; a timer
    /// repaints about 30 times a second.
    /// </summary>
    public class ExportOptions : UserControl, ISupportInitialize {
        private const uint GL_DEPTH_TEST = 0x0B71;

        private const uint GL_LEQUAL = 0x0203;

        private const uint GL_SMOOTH = 0x1D01;

        private const uint GL_MODELVIEW = 0x1700;

        private const uint GL_PROJECTION = 0x1701;

        /// <summary>
        /// Vertical field of view in degrees and the near and far clipping distances.
        /// </summary>
        private const double FieldOfView = 45.0;

        private const double NearPlane = 0.1;

        private const double FarPlane = 100.0;

        /// <summary>
        /// The wrapper every drawing call goes through. Its CommandQueue holds the context.
        /// </summary>
        public CommandBuffer Buffer = new CommandBuffer();

        private readonly Timer redrawTimer;

        private bool initializing = false;

        private bool initialized = false;

        public ExportOptions() {
            SetStyle(ControlStyles.Opaque | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.DoubleBuffer, false);

            redrawTimer = new Timer();
            // 1000 / 30 ms: about 30 frames a second.
            redrawTimer.Interval = 33;
            redrawTimer.Tick += new EventHandler(OnRedrawTimerTick);
        }

        public void BeginInit() {
            initializing = true;
        }

        /// <summary>
        /// Creates the context on this control's window (the handle is created here if need be),
        /// sets the initial GL state and the projection for the current size, and starts the
        /// repaint timer. Nothing is created in the designer.
        /// </summary>
        public void EndInit() {
            initializing = false;
            if (DesignMode)
                return;
            // initialized is set afterwards, so the handle creation inside CreateContext does not
            // start a second one from OnHandleCreated.
            CreateContext();
            initialized = true;
            redrawTimer.Start();
        }

        private void CreateContext() {
            if (!Buffer.Instance().Create(this))
                return;

            // Depth testing with LEQUAL against a depth buffer cleared to 1, and smooth shading.
            Buffer.Enable(GL_DEPTH_TEST);
            Buffer.DepthFunc(GL_LEQUAL);
            Buffer.ClearDepth(1.0);
            Buffer.ShadeModel(GL_SMOOTH);
            ApplyProjection();
        }

        /// <summary>
        /// Viewport over the whole client area and a perspective projection: FieldOfView degrees
        /// vertically, the width-to-height aspect, near and far at NearPlane and FarPlane. The
        /// modelview stack is selected again at the end.
        /// </summary>
        private void ApplyProjection() {
            if (!Buffer.Instance().MakeCurrent())
                return;

            int width = Math.Max(1, ClientSize.Width);
            int height = Math.Max(1, ClientSize.Height);
            Buffer.Viewport(0, 0, width, height);

            Buffer.MatrixMode(GL_PROJECTION);
            Buffer.LoadIdentity();
            double top = NearPlane * Math.Tan(FieldOfView * Math.PI / 360.0);
            double right = top * width / height;
            Buffer.Frustum(-right, right, -top, top, NearPlane, FarPlane);

            Buffer.MatrixMode(GL_MODELVIEW);
            Buffer.LoadIdentity();
        }

        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);
            if (Buffer.Instance().IsCreated) {
                ApplyProjection();
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            if (!Buffer.Instance().MakeCurrent()) {
                // No context (designer, or creation failed): plain background, no GL drawing.
                e.Graphics.Clear(BackColor);
                return;
            }
            base.OnPaint(e);
            Buffer.Instance().SwapBuffers();
        }

        /// <summary>
        /// A window created anew (for example after a handle recreation) gets a new context once
        /// initialisation is over.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e) {
            base.OnHandleCreated(e);
            if (initialized && !initializing && !Buffer.Instance().IsCreated)
                CreateContext();
        }

        /// <summary>
        /// The context belongs to the window, so it goes while the window still exists.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e) {
            Buffer.Release();
            base.OnHandleDestroyed(e);
        }

        private void OnRedrawTimerTick(object sender, EventArgs e) {
            Invalidate();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                redrawTimer.Stop();
                redrawTimer.Dispose();
                Buffer.Release();
            }
            base.Dispose(disposing);
        }
    }
}
