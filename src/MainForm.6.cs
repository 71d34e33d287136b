using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm : Form
    {
        /// <summary>
        /// Draws the six faces as one Reserve/Reset group. Each face starts with its own SetVector
        /// call, then lists its four corners in order around its edge. One coordinate stays fixed
        /// at +CubeSize or -CubeSize on each face, so an edge is 2 * CubeSize long.
        /// </summary>
        void DrawCube()
        {
            deviceLink.SetScale(1.0f);
            deviceLink.SetVector(0.5, 0.5, 0.5);
            deviceLink.Reserve(7u);
            // Face at y = +CubeSize.
            deviceLink.SetVector(0.0f, 1.0f, 0.0f);
            deviceLink.SetViewport(CubeSize, CubeSize, -CubeSize);
            deviceLink.SetViewport(-CubeSize, CubeSize, -CubeSize);
            deviceLink.SetViewport(-CubeSize, CubeSize, CubeSize);
            deviceLink.SetViewport(CubeSize, CubeSize, CubeSize);
            // Face at y = -CubeSize.
            deviceLink.SetVector(0.0f, 0.7f, 0.5f);
            deviceLink.SetViewport(CubeSize, -CubeSize, CubeSize);
            deviceLink.SetViewport(-CubeSize, -CubeSize, CubeSize);
            deviceLink.SetViewport(-CubeSize, -CubeSize, -CubeSize);
            deviceLink.SetViewport(CubeSize, -CubeSize, -CubeSize);
            // Face at z = +CubeSize.
            deviceLink.SetVector(1.0f, 0.0f, 0.0f);
            deviceLink.SetViewport(CubeSize, CubeSize, CubeSize);
            deviceLink.SetViewport(-CubeSize, CubeSize, CubeSize);
            deviceLink.SetViewport(-CubeSize, -CubeSize, CubeSize);
            deviceLink.SetViewport(CubeSize, -CubeSize, CubeSize);
            // Face at z = -CubeSize.
            deviceLink.SetVector(1.0f, 0.5f, 0.0f);
            deviceLink.SetViewport(CubeSize, -CubeSize, -CubeSize);
            deviceLink.SetViewport(-CubeSize, -CubeSize, -CubeSize);
            deviceLink.SetViewport(-CubeSize, CubeSize, -CubeSize);
            deviceLink.SetViewport(CubeSize, CubeSize, -CubeSize);
            // Face at x = -CubeSize.
            deviceLink.SetVector(0.0f, 0.0f, 1.0f);
            deviceLink.SetViewport(-CubeSize, CubeSize, CubeSize);
            deviceLink.SetViewport(-CubeSize, CubeSize, -CubeSize);
            deviceLink.SetViewport(-CubeSize, -CubeSize, -CubeSize);
            deviceLink.SetViewport(-CubeSize, -CubeSize, CubeSize);
            // Face at x = +CubeSize.
            deviceLink.SetVector(0.0f, 0.95f, 0.95f);
            deviceLink.SetViewport(CubeSize, CubeSize, -CubeSize);
            deviceLink.SetViewport(CubeSize, CubeSize, CubeSize);
            deviceLink.SetViewport(CubeSize, -CubeSize, CubeSize);
            deviceLink.SetViewport(CubeSize, -CubeSize, -CubeSize);
            // Closes the group opened by Reserve. Every Reserve here is matched by a Reset before
            // the next Reserve.
            deviceLink.Reset();
        }

        /// <summary>
        /// Axis3D picks the axis: 1 for x, 2 for y, 3 for z. Any other value draws nothing, as the
        /// switch has no default. Each case emits two groups around a ring of radius Radius in the
        /// plane through the origin. The first starts from a tip at AxisLength on the axis, the
        /// second from the origin. Ring points alternate between two SetVector values by the parity
        /// of i, which gives the stripes.
        /// </summary>
        void DrawShape2()
        {
            int i = 0;
            switch (Axis3D)
            {
                case 1:
                {
                    double x = 0.0;
                    deviceLink.Reserve(6u);
                    deviceLink.SetVector(1.0f, 0.5f, 0.0f);
                    deviceLink.SetViewport(AxisLength, 0.0, 0.0);
                    // Step must be positive or this loop never ends. Angles are summed, not
                    // counted, so rounding decides whether a last point lands at TwoPi and closes
                    // the ring. With Step = TwoPi / 16 there are 17 points nominally, the 17th on
                    // top of the first.
                    for (double angle = 0.0; angle <= TwoPi; angle += Step)
                    {
                        // At angle 0 this gives (0, 0, Radius); at a quarter turn, (0, Radius, 0).
                        double y = Radius * System.Math.Sin(angle);
                        double z = Radius * System.Math.Cos(angle);
                        if (i % 2 == 0)
                        {
                            deviceLink.SetVector(1.0f, 0.5f, 1.0f);
                        }
                        else
                        {
                            deviceLink.SetVector(1.0f, 0.0f, 1.0f);
                        }
                        deviceLink.SetViewport(x, y, z);
                        i++;
                    }
                    deviceLink.Reset();
                    deviceLink.Reserve(6u);
                    deviceLink.SetVector(0.2f, 0.5f, 0.9f);
                    deviceLink.SetViewport(0.0f, 0.0f, 0.0f);
                    // Restarting at 0 gives the second ring the same colour sequence as the first,
                    // so their stripes line up.
                    i = 0;
                    for (double angle = 0.0; angle <= TwoPi; angle += Step)
                    {
                        double y = Radius * System.Math.Sin(angle);
                        double z = Radius * System.Math.Cos(angle);
                        if (i % 2 == 0)
                        {
                            deviceLink.SetVector(1.0f, 0.5f, 1.0f);
                        }
                        else
                        {
                            deviceLink.SetVector(1.0f, 0.0f, 1.0f);
                        }
                        deviceLink.SetViewport(x, y, z);
                        i++;
                    }
                    deviceLink.Reset();
                    break;
                }
                // Y axis: the ring lies in the xz-plane and starts at (Radius, 0, 0).
                case 2:
                {
                    var y = 0.0;
                    deviceLink.Reserve(6u);
                    deviceLink.SetVector(1.0f, 0.5f, 0.0f);
                    deviceLink.SetViewport(0.0, AxisLength, 0.0);
                    for (double angle = 0.0; angle <= TwoPi; angle += Step)
                    {
                        var z = Radius * System.Math.Sin(angle);
                        var x = Radius * System.Math.Cos(angle);
                        if (i % 2 == 0)
                        {
                            deviceLink.SetVector(1.0f, 0.5f, 1.0f);
                        }
                        else
                        {
                            deviceLink.SetVector(1.0f, 0.0f, 1.0f);
                        }
                        deviceLink.SetViewport(x, y, z);
                        i++;
                    }
                    deviceLink.Reset();
                    deviceLink.Reserve(6u);
                    deviceLink.SetVector(0.2f, 0.5f, 0.9f);
                    deviceLink.SetViewport(0.0f, 0.0f, 0.0f);
                    i = 0;
                    for (var angle = 0.0; angle <= TwoPi; angle += Step)
                    {
                        var z = Radius * System.Math.Sin(angle);
                        var x = Radius * System.Math.Cos(angle);
                        if (i % 2 == 0)
                        {
                            deviceLink.SetVector(1.0f, 0.5f, 1.0f);
                        }
                        else
                        {
                            deviceLink.SetVector(1.0f, 0.0f, 1.0f);
                        }
                        deviceLink.SetViewport(x, y, z);
                        i++;
                    }
                    deviceLink.Reset();
                    break;
                }
                // Z axis: the ring lies in the xy-plane and starts at (0, Radius, 0).
                case 3:
                {
                    var z = 0.0;
                    deviceLink.Reserve(6u);
                    deviceLink.SetVector(1.0f, 0.5f, 0.0f);
                    deviceLink.SetViewport(0.0, 0.0, AxisLength);
                    for (double angle = 0.0; angle <= TwoPi; angle += Step)
                    {
                        var x = Radius * System.Math.Sin(angle);
                        var y = Radius * System.Math.Cos(angle);
                        if (i % 2 == 0)
                        {
                            deviceLink.SetVector(1.0f, 0.5f, 1.0f);
                        }
                        else
                        {
                            deviceLink.SetVector(1.0f, 0.0f, 1.0f);
                        }
                        deviceLink.SetViewport(x, y, z);
                        i++;
                    }
                    deviceLink.Reset();
                    deviceLink.Reserve(6u);
                    deviceLink.SetVector(0.2f, 0.5f, 0.9f);
                    deviceLink.SetViewport(0.0f, 0.0f, 0.0f);
                    i = 0;
                    for (double angle = 0.0; angle <= TwoPi; angle += Step)
                    {
                        var x = Radius * System.Math.Sin(angle);
                        var y = Radius * System.Math.Cos(angle);
                        if (i % 2 == 0)
                        {
                            deviceLink.SetVector(1.0f, 0.5f, 1.0f);
                        }
                        else
                        {
                            deviceLink.SetVector(1.0f, 0.0f, 1.0f);
                        }
                        deviceLink.SetViewport(x, y, z);
                        i++;
                    }
                    deviceLink.Reset();
                    break;
                }
            }
        }
    }
}
