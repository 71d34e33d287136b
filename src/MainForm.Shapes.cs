/*
 * Sends geometry through the gl object for two shapes: a cube with one solid color per face, and a
 * striped cone along a chosen axis. Both methods only issue LineWidth, Begin, Color, Vertex and
 * End calls, and they read CubeSize, Axis3D, AxisLength, Radius, TwoPi and Step without assigning
 * any of them. Each Color call applies to every following Vertex until the next Color call, so the
 * order of Color and Vertex calls decides which point gets which color.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm : Form
    {
        /// <summary>
        /// Draws the six faces as one Begin/End group. Each face starts with its own Color
        /// call, then lists its four corners in order around its edge. One coordinate stays fixed
        /// at +CubeSize or -CubeSize on each face, so an edge is 2 * CubeSize long.
        /// </summary>
        void DrawCube()
        {
            // The line width is set before Begin because state calls like this one belong between
            // groups, not inside one.
            gl.LineWidth(1.0f);
            gl.Color(0.5, 0.5, 0.5);
            // All 24 corners go into this one group, so the calls below must stay in runs of four
            // corners per face; adding or dropping a single Vertex would shift the corners of
            // every later face.
            gl.Begin(7u);
            // Face with y fixed at +CubeSize; its Color comes before its first corner, so all four
            // corners take it.
            gl.Color(0.0f, 1.0f, 0.0f);
            gl.Vertex(CubeSize, CubeSize, -CubeSize);
            gl.Vertex(-CubeSize, CubeSize, -CubeSize);
            gl.Vertex(-CubeSize, CubeSize, CubeSize);
            gl.Vertex(CubeSize, CubeSize, CubeSize);
            // Face with y fixed at -CubeSize.
            gl.Color(0.0f, 0.7f, 0.5f);
            gl.Vertex(CubeSize, -CubeSize, CubeSize);
            gl.Vertex(-CubeSize, -CubeSize, CubeSize);
            gl.Vertex(-CubeSize, -CubeSize, -CubeSize);
            gl.Vertex(CubeSize, -CubeSize, -CubeSize);
            // Face with z fixed at +CubeSize.
            gl.Color(1.0f, 0.0f, 0.0f);
            gl.Vertex(CubeSize, CubeSize, CubeSize);
            gl.Vertex(-CubeSize, CubeSize, CubeSize);
            gl.Vertex(-CubeSize, -CubeSize, CubeSize);
            gl.Vertex(CubeSize, -CubeSize, CubeSize);
            // Face with z fixed at -CubeSize.
            gl.Color(1.0f, 0.5f, 0.0f);
            gl.Vertex(CubeSize, -CubeSize, -CubeSize);
            gl.Vertex(-CubeSize, -CubeSize, -CubeSize);
            gl.Vertex(-CubeSize, CubeSize, -CubeSize);
            gl.Vertex(CubeSize, CubeSize, -CubeSize);
            // Face with x fixed at -CubeSize.
            gl.Color(0.0f, 0.0f, 1.0f);
            gl.Vertex(-CubeSize, CubeSize, CubeSize);
            gl.Vertex(-CubeSize, CubeSize, -CubeSize);
            gl.Vertex(-CubeSize, -CubeSize, -CubeSize);
            gl.Vertex(-CubeSize, -CubeSize, CubeSize);
            // Face with x fixed at +CubeSize; the last run of four corners before End.
            gl.Color(0.0f, 0.95f, 0.95f);
            gl.Vertex(CubeSize, CubeSize, -CubeSize);
            gl.Vertex(CubeSize, CubeSize, CubeSize);
            gl.Vertex(CubeSize, -CubeSize, CubeSize);
            gl.Vertex(CubeSize, -CubeSize, -CubeSize);
            // Closes the group opened by Begin. Every Begin here is matched by an End before
            // the next Begin.
            gl.End();
        }

        /// <summary>
        /// Axis3D picks the axis: 1 for x, 2 for y, 3 for z. Any other value draws nothing, as the
        /// switch has no default. Each case emits two groups around a ring of radius Radius in the
        /// plane through the origin. The first starts from a tip at AxisLength on the axis, the
        /// second from the origin. Ring points alternate between two Color values by the parity
        /// of i, which gives the stripes.
        /// </summary>
        void DrawCone()
        {
            // The stripe counter starts at 0 for the first group of whichever case runs, and each
            // case resets it before its second loop, so both groups begin on the same color.
            int i = 0;
            switch (Axis3D)
            {
                case 1:
                {
                    double x = 0.0;
                    // The tip is the first vertex of the group and takes the orange set just
                    // before it; every ring point after it takes a stripe color instead.
                    gl.Begin(6u);
                    gl.Color(1.0f, 0.5f, 0.0f);
                    gl.Vertex(AxisLength, 0.0, 0.0);
                    // Step must be positive, or angle never passes TwoPi and the loop does not
                    // end. With Step equal to TwoPi / 4 the angles are 0, π/2, π, 3π/2 and, if the
                    // summed rounding stays at or below TwoPi, 2π again, giving five points whose
                    // last one repeats the first.
                    for (double angle = 0.0; angle <= TwoPi; angle += Step)
                    {
                        // For the x axis the ring lies in the plane x = 0: with Radius 2, angle 0
                        // gives (0, 0, 2) and angle π/2 gives (0, 2, 0).
                        double y = Radius * System.Math.Sin(angle);
                        double z = Radius * System.Math.Cos(angle);
                        // Even i takes (1, 0.5, 1) and odd i takes (1, 0, 1), so neighbouring ring
                        // points always differ in green.
                        if (i % 2 == 0)
                        {
                            gl.Color(1.0f, 0.5f, 1.0f);
                        }
                        else
                        {
                            gl.Color(1.0f, 0.0f, 1.0f);
                        }
                        gl.Vertex(x, y, z);
                        i++;
                    }
                    gl.End();
                    // The second group repeats the same ring points around the origin instead of
                    // the tip, with its own color on the center vertex.
                    gl.Begin(6u);
                    gl.Color(0.2f, 0.5f, 0.9f);
                    gl.Vertex(0.0f, 0.0f, 0.0f);
                    // Without this reset the second ring would continue the count from the first
                    // and could start on the other stripe color.
                    i = 0;
                    for (double angle = 0.0; angle <= TwoPi; angle += Step)
                    {
                        double y = Radius * System.Math.Sin(angle);
                        double z = Radius * System.Math.Cos(angle);
                        if (i % 2 == 0)
                        {
                            gl.Color(1.0f, 0.5f, 1.0f);
                        }
                        else
                        {
                            gl.Color(1.0f, 0.0f, 1.0f);
                        }
                        gl.Vertex(x, y, z);
                        i++;
                    }
                    gl.End();
                    break;
                }
                case 2:
                {
                    var y = 0.0;
                    gl.Begin(6u);
                    gl.Color(1.0f, 0.5f, 0.0f);
                    // Tip on the y axis, at distance AxisLength from the origin.
                    gl.Vertex(0.0, AxisLength, 0.0);
                    for (double angle = 0.0; angle <= TwoPi; angle += Step)
                    {
                        // For the y axis the ring lies in the plane y = 0: angle 0 gives (Radius,
                        // 0, 0) and angle π/2 gives (0, 0, Radius).
                        var z = Radius * System.Math.Sin(angle);
                        var x = Radius * System.Math.Cos(angle);
                        if (i % 2 == 0)
                        {
                            gl.Color(1.0f, 0.5f, 1.0f);
                        }
                        else
                        {
                            gl.Color(1.0f, 0.0f, 1.0f);
                        }
                        gl.Vertex(x, y, z);
                        i++;
                    }
                    gl.End();
                    gl.Begin(6u);
                    gl.Color(0.2f, 0.5f, 0.9f);
                    gl.Vertex(0.0f, 0.0f, 0.0f);
                    // Reset for the same reason as in the x case.
                    i = 0;
                    for (var angle = 0.0; angle <= TwoPi; angle += Step)
                    {
                        var z = Radius * System.Math.Sin(angle);
                        var x = Radius * System.Math.Cos(angle);
                        if (i % 2 == 0)
                        {
                            gl.Color(1.0f, 0.5f, 1.0f);
                        }
                        else
                        {
                            gl.Color(1.0f, 0.0f, 1.0f);
                        }
                        gl.Vertex(x, y, z);
                        i++;
                    }
                    gl.End();
                    break;
                }
                case 3:
                {
                    var z = 0.0;
                    gl.Begin(6u);
                    gl.Color(1.0f, 0.5f, 0.0f);
                    // Tip on the z axis, at distance AxisLength from the origin.
                    gl.Vertex(0.0, 0.0, AxisLength);
                    for (double angle = 0.0; angle <= TwoPi; angle += Step)
                    {
                        // For the z axis the ring lies in the plane z = 0: angle 0 gives (0,
                        // Radius, 0) and angle π/2 gives (Radius, 0, 0).
                        var x = Radius * System.Math.Sin(angle);
                        var y = Radius * System.Math.Cos(angle);
                        if (i % 2 == 0)
                        {
                            gl.Color(1.0f, 0.5f, 1.0f);
                        }
                        else
                        {
                            gl.Color(1.0f, 0.0f, 1.0f);
                        }
                        gl.Vertex(x, y, z);
                        i++;
                    }
                    gl.End();
                    gl.Begin(6u);
                    gl.Color(0.2f, 0.5f, 0.9f);
                    gl.Vertex(0.0f, 0.0f, 0.0f);
                    // Reset for the same reason as in the x case.
                    i = 0;
                    for (double angle = 0.0; angle <= TwoPi; angle += Step)
                    {
                        var x = Radius * System.Math.Sin(angle);
                        var y = Radius * System.Math.Cos(angle);
                        if (i % 2 == 0)
                        {
                            gl.Color(1.0f, 0.5f, 1.0f);
                        }
                        else
                        {
                            gl.Color(1.0f, 0.0f, 1.0f);
                        }
                        gl.Vertex(x, y, z);
                        i++;
                    }
                    gl.End();
                    break;
                }
            }
        }
    }
}
