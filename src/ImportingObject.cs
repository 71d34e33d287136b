using System;
using System.IO;
using System.Text;

using SharpGL;
using SharpGL.SceneGraph;
using SharpGL.SceneGraph.Quadrics;
using SharpGL.SceneGraph.Primitives;
using SharpGL.SceneGraph.Collections;
using SharpGL.SceneGraph.Core;
using SharpGL.VertexBuffers;
using SharpGL.Shaders;
using SharpGL.Enumerations;
using SharpGL.WinForms;

namespace App
{
    #region 3DLoader

    // Import 3DS Object
    public sealed class SceneSerializer : SerializerBase
    {
        // Constructor
        public SceneSerializer()
            : base()
        {
            // Do Nothing
        }

        /// <summary>
        /// Returns a boxed false rather than a Scene when the first chunk is not Main, so callers
        /// must check the result type. The reader is not disposed, which leaves the stream open for
        /// the caller.
        /// </summary>
        protected override object Deserialize(System.IO.Stream a_stream)
        {
            // Create a binary reader over the stream.
            var reader = new System.IO.BinaryReader(a_stream, System.Text.Encoding.ASCII);

            // Create the scene.
            var scene = new Scene();

            // Read the chunk header.
            var chunkHeader = HeaderParser.Read(reader);

            // If we don't have a 3ds file right here then
            // we're going to fail.
            if (chunkHeader.ChunkID != HeaderType.Main)
            {
                // Return false.
                return false;
            }
            
            // Create a chunk loader.
            var chunkLoader = new SceneBuilder();

            // Load the scene.
            chunkLoader.LoadChunks(scene, reader);

            // Done, so return the scene.
            return scene;
        }

        protected override bool CanSerialize(object a_object, System.IO.Stream a_stream)
        {
            // Import only: this serializer never accepts an object to write.
            return false;
        }

        public override string[] GetFileExtensions()
        {
            // Uses the "description|pattern" format that file dialog filters expect.
            return new string[] { "3D Studio Files (*.3ds)|*.3ds" };
        }

        public override string GetFileFilterName()
        {
            return "3DS";
        }

        public override Type[] GetSupportedTypes()
        {
            return new Type[] { typeof(Scene) };
        }
            
    }

    /// <summary>
    /// Reads a chunk of vertices.
    /// </summary>
    internal sealed class VertexChunkReader : ChunkReaderBase
    {
        // Public Properties
        /// <summary>
        /// The vertex collection.
        /// </summary>
        public VertexCollection Vertices = new VertexCollection();

        /// <summary>
        /// Initializes a new instance of the <see cref="VertexChunkReader"/> class.
        /// </summary>
        public VertexChunkReader()
            : base()
        {

        }

        /// <summary>
        /// Reads the vertices of a chunk using the given reader.
        /// </summary>
        /// <param name="scene">The scene.</param>
        /// <param name="a_reader">The reader.</param>
        public override void Read(Scene scene, BinaryReader a_reader)
        {
            // The count is a signed 16-bit value, so at most 32767 vertices are read. A zero or
            // negative count reads none.
            short nVertex = 0;
            nVertex = a_reader.ReadInt16();
            short count = 0;

            // Each vertex takes 12 bytes as three 4-byte floats. A count of 100 therefore consumes
            // 2 + 1200 bytes. A truncated stream throws EndOfStreamException partway through.
            while (count < nVertex)
            {
                Vertex vert = new Vertex();

                vert.X = a_reader.ReadSingle();
                vert.Y = a_reader.ReadSingle();
                vert.Z = a_reader.ReadSingle();

                // Vertices are appended, so calling Read twice on one instance accumulates both
                // chunks.
                int add2 = Vertices.Add(vert);

                count = (short)(count + 1);
            }
        }
    }
    #endregion
}
