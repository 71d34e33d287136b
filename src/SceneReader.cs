using System;
using System.IO;

using SharpGL.SceneGraph;

namespace App
{
    /// <summary>
    /// Base of the file importers: Load is the caller's entry and hands the stream to the
    /// importer's Deserialize.
    /// </summary>
    public abstract class SerializerBase
    {
        public object Load(Stream a_stream)
        {
            return Deserialize(a_stream);
        }

        protected abstract object Deserialize(Stream a_stream);

        protected abstract bool CanSerialize(object a_object, Stream a_stream);

        public abstract string[] GetFileExtensions();

        public abstract string GetFileFilterName();

        public abstract Type[] GetSupportedTypes();
    }

    /// <summary>
    /// Reads the body of one 3DS chunk into a scene.
    /// </summary>
    internal abstract class ChunkReaderBase
    {
        public abstract void Read(Scene scene, BinaryReader a_reader);
    }

    /// <summary>
    /// The 3DS chunk identifiers the reader knows.
    /// </summary>
    internal enum HeaderType : ushort
    {
        Main = 0x4D4D,
        Editor = 0x3D3D,
        Object = 0x4000,
        TriMesh = 0x4100,
        VertexList = 0x4110
    }

    /// <summary>
    /// A chunk header: its identifier and its length in bytes, the six header bytes included.
    /// </summary>
    internal sealed class ChunkHeader
    {
        public HeaderType ChunkID;
        public uint Length;
    }

    internal static class HeaderParser
    {
        public static ChunkHeader Read(BinaryReader reader)
        {
            var header = new ChunkHeader();
            header.ChunkID = (HeaderType)reader.ReadUInt16();
            header.Length = reader.ReadUInt32();
            return header;
        }
    }

    /// <summary>
    /// Walks the chunks after the Main header: enters Editor, Object (after its name) and TriMesh,
    /// reads each VertexList into the scene and skips every other chunk by its length.
    /// </summary>
    internal sealed class SceneBuilder
    {
        private const int HeaderLength = 6;

        public void LoadChunks(Scene scene, BinaryReader reader)
        {
            Stream stream = reader.BaseStream;
            while (stream.Position + HeaderLength <= stream.Length)
            {
                long start = stream.Position;
                var header = HeaderParser.Read(reader);
                switch (header.ChunkID)
                {
                    case HeaderType.Editor:
                    case HeaderType.TriMesh:
                        break;
                    case HeaderType.Object:
                        while (reader.ReadByte() != 0)
                        {
                        }
                        break;
                    case HeaderType.VertexList:
                        var vertexReader = new VertexChunkReader();
                        vertexReader.Read(scene, reader);
                        scene.Vertices.AddRange(vertexReader.Vertices);
                        break;
                    default:
                        stream.Position = start + header.Length;
                        break;
                }
            }
        }
    }
}
