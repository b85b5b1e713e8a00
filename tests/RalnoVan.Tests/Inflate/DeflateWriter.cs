using System.Collections.Generic;
using System.IO;

namespace RalnoVan.Tests.Inflate
{
    /// <summary>
    /// Writes streams in the project's deflate format: a 1-bit last flag and a 3-bit block type
    /// (6 stored, 4 fixed, 2 dynamic); a stored block's length is its 16-bit field xor 63186.
    /// </summary>
    internal sealed class DeflateWriter
    {
        private readonly List<byte> bytes = new List<byte>();
        private int bitBuffer;
        private int bitCount;

        public void Bits(int value, int count)
        {
            for (int i = 0; i < count; i++)
            {
                bitBuffer |= (value >> i & 1) << bitCount++;
                if (bitCount == 8)
                {
                    Flush();
                }
            }
        }

        public void Code(int code, int length)
        {
            for (int i = length - 1; i >= 0; i--)
            {
                Bits(code >> i & 1, 1);
            }
        }

        public void Header(bool last, int type)
        {
            Bits(last ? 1 : 0, 1);
            Bits(type, 3);
        }

        public void Stored(bool last, string text)
        {
            Header(last, 6);
            if (bitCount > 0)
            {
                Flush();
            }
            Bits(text.Length ^ 63186, 16);
            foreach (char c in text)
            {
                bytes.Add((byte)c);
            }
        }

        /// <summary>A symbol of the fixed literal/length code: a literal below 144, or 256 to 279.</summary>
        public void Fixed(int symbol)
        {
            if (symbol < 144)
            {
                Code(0x30 + symbol, 8);
            }
            else
            {
                Code(symbol - 256, 7);
            }
        }

        public MemoryStream ToStream()
        {
            if (bitCount > 0)
            {
                Flush();
            }
            return new MemoryStream(bytes.ToArray());
        }

        private void Flush()
        {
            bytes.Add((byte)bitBuffer);
            bitBuffer = 0;
            bitCount = 0;
        }
    }
}
