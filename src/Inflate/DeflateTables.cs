namespace Inflate {
using System.IO;
/// <summary>
/// The tables and Huffman trees of the deflate format (RFC 1951) that Inflater decodes with.
/// </summary>
internal static class DeflateTables {
/// <summary>The order in which a dynamic block gives the code lengths of the code-length alphabet.</summary>
internal static readonly int[] CodeLengthOrder = { 16, 17, 18, 0, 8, 7, 9, 6, 10, 5, 11, 4, 12, 3, 13, 2, 14, 1, 15 };

/// <summary>The base distance of each distance code 0-29.</summary>
internal static readonly int[] DistanceBases = { 1, 2, 3, 4, 5, 7, 9, 13, 17, 25, 33, 49, 65, 97, 129, 193, 257, 385, 513, 769, 1025, 1537, 2049, 3073, 4097, 6145, 8193, 12289, 16385, 24577 };

/// <summary>The extra bits of each distance code 0-29.</summary>
internal static readonly int[] DistanceExtraBits = { 0, 0, 0, 0, 1, 1, 2, 2, 3, 3, 4, 4, 5, 5, 6, 6, 7, 7, 8, 8, 9, 9, 10, 10, 11, 11, 12, 12, 13, 13 };

private static readonly int[] lengthBases = { 3, 4, 5, 6, 7, 8, 9, 10, 11, 13, 15, 17, 19, 23, 27, 31, 35, 43, 51, 59, 67, 83, 99, 115, 131, 163, 195, 227, 258 };

private static readonly int[] lengthExtraBits = { 0, 0, 0, 0, 0, 0, 0, 0, 1, 1, 1, 1, 2, 2, 2, 2, 3, 3, 3, 3, 4, 4, 4, 4, 5, 5, 5, 5, 0 };

/// <summary>The fixed literal/length and distance trees of a block of type 4.</summary>
internal static readonly NodePair FixedTrees = BuildTrees(CanonicalEntries(FixedLengths(288, 8)), CanonicalEntries(FixedLengths(30, 5)));

private static int[] FixedLengths(int count, int length) {
int[] lengths = new int[count];
for (int i = 0; i < count; i++) {
lengths[i] = length;
}
if (count == 288) {
for (int i = 144; i < 256; i++) {
lengths[i] = 9;
}
for (int i = 256; i < 280; i++) {
lengths[i] = 7;
}
}
return lengths;
}

/// <summary>The trees of the given literal/length and distance codes.</summary>
internal static NodePair BuildTrees(HuffmanEntry[] literals, HuffmanEntry[] distances) {
return new NodePair { First = BuildTree(literals), Second = BuildTree(distances) };
}

/// <summary>The base length and extra bits of length symbol 257-285.</summary>
internal static void LengthBase(int symbol, out int baseLength, out int extraBits) {
int index = symbol - 257;
if (index < 0 || index >= lengthBases.Length) {
throw new InvalidDataException("Invalid length symbol.");
}
baseLength = lengthBases[index];
extraBits = lengthExtraBits[index];
}

/// <summary>Entries whose Length is each given code length and whose Code is its canonical code.</summary>
internal static HuffmanEntry[] CanonicalEntries(int[] lengths) {
HuffmanEntry[] entries = new HuffmanEntry[lengths.Length];
for (int i = 0; i < lengths.Length; i++) {
entries[i].Length = lengths[i];
}
AssignCanonicalCodes(entries);
return entries;
}

/// <summary>Gives each entry of a non-zero Length the canonical code of that length, as its Code.</summary>
internal static void AssignCanonicalCodes(HuffmanEntry[] entries) {
int maxLength = 0;
foreach (HuffmanEntry entry in entries) {
maxLength = System.Math.Max(maxLength, entry.Length);
}
int[] lengthCounts = new int[maxLength + 1];
foreach (HuffmanEntry entry in entries) {
if (entry.Length > 0) {
lengthCounts[entry.Length]++;
}
}
int[] nextCode = new int[maxLength + 1];
int code = 0;
for (int bits = 1; bits <= maxLength; bits++) {
code = (code + lengthCounts[bits - 1]) << 1;
nextCode[bits] = code;
}
for (int i = 0; i < entries.Length; i++) {
if (entries[i].Length > 0) {
entries[i].Code = nextCode[entries[i].Length]++;
}
}
}

/// <summary>
/// The decoding tree of the entries: Left on bit 0, Right on bit 1, code bits from the most significant;
/// a leaf holds its symbol.
/// </summary>
internal static TreeNode BuildTree(HuffmanEntry[] entries) {
TreeNode root = new TreeNode();
for (int symbol = 0; symbol < entries.Length; symbol++) {
int length = entries[symbol].Length;
if (length == 0) {
continue;
}
TreeNode node = root;
for (int bit = length - 1; bit >= 0; bit--) {
if ((entries[symbol].Code >> bit & 1) == 1) {
node = node.Right ?? (node.Right = new TreeNode());
} else {
node = node.Left ?? (node.Left = new TreeNode());
}
}
node.IsLeaf = true;
node.Symbol = (ushort)symbol;
}
return root;
}
}
}
