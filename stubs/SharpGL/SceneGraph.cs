// Stand-in for the SharpGL library, which no package registry here serves. It holds only the
// namespaces the program's files import and the three types its 3DS reader calls: a Scene that
// keeps the vertices read, a Vertex and a VertexCollection.
using System.Collections.Generic;

namespace SharpGL.SceneGraph
{
    using SharpGL.SceneGraph.Collections;

    /// <summary>A point in space.</summary>
    public class Vertex
    {
        public float X, Y, Z;
    }

    /// <summary>What a file import builds: here, the vertices it read.</summary>
    public class Scene
    {
        public VertexCollection Vertices = new VertexCollection();
    }
}

namespace SharpGL.SceneGraph.Collections
{
    using SharpGL.SceneGraph;

    /// <summary>An ordered list of vertices; Add returns the new vertex's index.</summary>
    public class VertexCollection : List<Vertex>
    {
        public new int Add(Vertex vertex)
        {
            base.Add(vertex);
            return Count - 1;
        }
    }
}

// The program's files import these namespaces without using a type from them; each needs one
// declaration to exist.
namespace SharpGL { internal static class NamespaceMarker { } }
namespace SharpGL.SceneGraph.Quadrics { internal static class NamespaceMarker { } }
namespace SharpGL.SceneGraph.Primitives { internal static class NamespaceMarker { } }
namespace SharpGL.SceneGraph.Core { internal static class NamespaceMarker { } }
namespace SharpGL.VertexBuffers { internal static class NamespaceMarker { } }
namespace SharpGL.Shaders { internal static class NamespaceMarker { } }
namespace SharpGL.Enumerations { internal static class NamespaceMarker { } }
namespace SharpGL.WinForms { internal static class NamespaceMarker { } }
