using System.IO;
using App;
using SharpGL.SceneGraph;
using Xunit;

namespace App.Tests
{
    public class SceneSerializerTests
    {
        private static void Chunk(BinaryWriter w, ushort id, byte[] body)
        {
            w.Write(id);
            w.Write((uint)(6 + body.Length));
            w.Write(body);
        }

        private static byte[] Bytes(System.Action<BinaryWriter> write)
        {
            var m = new MemoryStream();
            var w = new BinaryWriter(m);
            write(w);
            w.Flush();
            return m.ToArray();
        }

        [Fact]
        public void Load_ReadsTheVertexListOfAMeshAndSkipsOtherChunks()
        {
            byte[] vertices = Bytes(w => { w.Write((short)2); foreach (float f in new[] { 1f, 2f, 3f, -4f, 5.5f, 6f }) w.Write(f); });
            byte[] mesh = Bytes(w => { Chunk(w, 0x4110, vertices); Chunk(w, 0x4120, new byte[] { 9, 9, 9, 9 }); });
            byte[] obj = Bytes(w => { w.Write(new byte[] { (byte)'b', (byte)'o', (byte)'x', 0 }); Chunk(w, 0x4100, mesh); });
            byte[] editor = Bytes(w => { Chunk(w, 0x3D3E, new byte[] { 3, 0, 0, 0 }); Chunk(w, 0x4000, obj); });
            byte[] file = Bytes(w => Chunk(w, 0x4D4D, Bytes(x => { Chunk(x, 0xB000, new byte[] { 1, 2 }); Chunk(x, 0x3D3D, editor); })));

            var scene = Assert.IsType<Scene>(new SceneSerializer().Load(new MemoryStream(file)));

            Assert.Equal(2, scene.Vertices.Count);
            Assert.Equal(new[] { 1f, 2f, 3f }, new[] { scene.Vertices[0].X, scene.Vertices[0].Y, scene.Vertices[0].Z });
            Assert.Equal(new[] { -4f, 5.5f, 6f }, new[] { scene.Vertices[1].X, scene.Vertices[1].Y, scene.Vertices[1].Z });
        }

        [Fact]
        public void Load_ReturnsFalseWhenTheFirstChunkIsNotMain()
        {
            byte[] file = Bytes(w => Chunk(w, 0x3D3D, new byte[0]));
            Assert.Equal(false, new SceneSerializer().Load(new MemoryStream(file)));
        }
    }
}
