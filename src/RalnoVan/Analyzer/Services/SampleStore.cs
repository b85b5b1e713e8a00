/*
 * Holds static lists of float values and raw unsigned values, plus a private Sample type that
 * wraps one raw value.
 */
using RalnoVan.Analyzer.Models;
using System.Collections.Generic;

namespace RalnoVan.Analyzer.Services
{
    internal static class SampleStore
    {
        private static readonly List<float> values;
        private const int Limit = 20;

        private static readonly List<uint> rawValues;

        private sealed class Sample
        {
            public uint rawValue;
        }
    }
}
