namespace Inflate {
    internal struct HuffmanEntry {
        public int Symbol;
        public int Value;
    }
}
