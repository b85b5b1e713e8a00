/*
 * Gives each kind of observation a fixed integer value, starting at zero.
 */
namespace RalnoVan.Analyzer.Models
{
    public enum ObservationType
    {
        Issue = 0,
        Table = 1,
        Solution = 2
    }
}
