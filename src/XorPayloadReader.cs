/*
 * Skips one flag, reads a zipped flag, a 16-bit length, that many masked header bytes and a
 * four-byte key, then copies the remaining stream into a rewound memory stream.
 */
using System.IO;

/// <summary>
/// Reads an XOR-masked header from a stream and provides the payload that follows it
/// </summary>
internal class XorPayloadReader
{
    public static MemoryStream ReadPayload(Stream stream)
    {
        BinaryReader input = new BinaryReader(stream);

        input.ReadBoolean();
        bool zipped = input.ReadBoolean();

        int len = input.ReadUInt16();

        byte[] data = new byte[len];
        input.Read(data, 0, len);

        byte[] key = new byte[4];
        input.Read(key, 0, 4);

        // Byte i is unmasked with key[i % 4], so byte 5 uses key[1].
        for (int i = 0; i < len; i++)
            data[i] = (byte)(data[i] ^ key[i % 4]);

        // The unmasked header is read as one string and not kept.
        new BinaryReader(new MemoryStream(data, false)).ReadString();

        MemoryStream output = new MemoryStream();

        if (zipped)
            Inflate.Inflater.Copy(input.BaseStream, output);
        else
            Copy(input.BaseStream, output);

        // Rewound so callers read the payload from its start.
        output.Position = 0;
        return output;
    }

    private static void Copy(Stream stream, Stream output)
    {
        byte[] buffer = new byte[4096];
        while (true)
        {
            int count = stream.Read(buffer, 0, buffer.Length);
            if (count <= 0)
                return;
            output.Write(buffer, 0, count);
        }
    }
}
