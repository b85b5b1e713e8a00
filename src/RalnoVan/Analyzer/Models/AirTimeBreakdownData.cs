/*
 * Holds five air-time shares as doubles (control, data, management, other networks and
 * retransmits), plus a get-only flag about whether the percentages are possible.
 */
namespace RalnoVan.Analyzer.Models
{
    public class AirTimeBreakdownData
    {
        double _controlPercent;
        double _dataPercent;
        double _managementPercent;
        double _otherNetworksPercent;
        double _retransmitsPercent;

        public double ItsControlPercent { get; set; }
        public double ItsDataPercent { get; set; }
        public double ItsManagementPercent { get; set; }
        public double ItsOtherNetworksPercent { get; set; }
        public double ItsRestransmitsPercent { get; set; }
        /// <summary>
        /// With no setter and no initializer, this stays false unless a constructor sets it.
        /// </summary>
        public bool ItsPercentagesArePossibleFlag { get; }
    }
}
