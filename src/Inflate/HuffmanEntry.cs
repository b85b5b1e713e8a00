/*
 * One symbol's canonical Huffman code and bit length; length zero leaves the symbol out.
 */
namespace Inflate {
    internal struct HuffmanEntry {
        public int Code;
        public int Length;
    }
}
