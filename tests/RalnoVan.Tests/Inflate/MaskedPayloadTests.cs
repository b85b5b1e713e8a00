using System;
using System.IO;
using System.Text;
using Xunit;

namespace RalnoVan.Tests.Inflate
{
    public class MaskedPayloadTests
    {
        /// <summary>
        /// A flag, the compressed flag, a header holding a string masked with a 4-byte key, the key, then the body.
        /// </summary>
        private static MemoryStream Payload(bool compressed, byte[] body)
        {
            var header = new MemoryStream();
            new BinaryWriter(header).Write("client log");
            byte[] key = { 0x5A, 0x13, 0xC7, 0x81 };
            byte[] masked = header.ToArray();
            for (int i = 0; i < masked.Length; i++)
            {
                masked[i] ^= key[i % 4];
            }
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            writer.Write(true);
            writer.Write(compressed);
            writer.Write((ushort)masked.Length);
            writer.Write(masked);
            writer.Write(key);
            writer.Write(body);
            stream.Position = 0;
            return stream;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void BothReadersReturnTheBodyPositionedAtItsStart(bool compressed)
        {
            byte[] body = compressed ? InflaterTests.ThreeBlocks().ToArray() : Encoding.ASCII.GetBytes("plain body");
            string expected = compressed ? "Stored!HiiiiABABAB" : "plain body";
            Func<Stream, MemoryStream>[] readers = { App.StreamCodec.DecodeStream, XorPayloadReader.ReadPayload };
            foreach (var read in readers)
            {
                MemoryStream result = read(Payload(compressed, body));
                Assert.Equal(0, result.Position);
                Assert.Equal(expected, Encoding.ASCII.GetString(result.ToArray()));
            }
        }
    }
}
