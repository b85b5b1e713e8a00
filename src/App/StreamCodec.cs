/*
 * Parses a framed stream: two flag bytes, a length-prefixed header masked with a four-byte key,
 * then a payload that is inflated or copied raw into a new memory stream rewound to the start.
 */
using System.IO;

namespace App
{
    internal class StreamCodec
    {
        public static MemoryStream DecodeStream(Stream input)
        {
            BinaryReader reader = new BinaryReader(input);
            reader.ReadBoolean();
            // The second flag picks inflating or a plain copy for the payload.
            bool compressed = reader.ReadBoolean();
            int headerLength = reader.ReadUInt16();
            byte[] header = new byte[headerLength];
            reader.Read(header, 0, headerLength);
            byte[] key = new byte[4];
            reader.Read(key, 0, 4);
            for (int index = 0; index < headerLength; index++)
            {
                // The key repeats every four bytes, so header byte 5 is unmasked with key[1].
                header[index] = (byte)(header[index] ^ key[index % 4]);
            }
            // The string is discarded, and the payload starts right after the key.
            new BinaryReader(new MemoryStream(header, false)).ReadString();

            MemoryStream output = new MemoryStream();
            if (compressed)
            {
                Inflate.Inflater.Copy(reader.BaseStream, output);
            }
            else
            {
                CopyStream(reader.BaseStream, output);
            }
            output.Position = 0L;
            return output;
        }

        private static void CopyStream(Stream source, Stream destination)
        {
            byte[] buffer = new byte[4096];
            while (true)
            {
                int count = source.Read(buffer, 0, buffer.Length);
                // Read returns zero at end of stream, which ends the copy.
                if (count <= 0)
                {
                    return;
                }
                destination.Write(buffer, 0, count);
            }
        }
    }
}
