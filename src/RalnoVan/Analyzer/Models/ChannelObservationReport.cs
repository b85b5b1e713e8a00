/*
 * A report for one channel: its uint channel number, its air-time breakdown and a list of
 * access-point reports.
 */
using System.Collections.Generic;

namespace RalnoVan.Analyzer.Models
{
    public class ChannelObservationReport
    {
        List<AccessPointObservationReport> _accessPointObservationReports;
        AirTimeBreakdownData _airTimeBreakdownData;
        uint _channel;
        public List<AccessPointObservationReport> ItsAccessPointObservationReports { get; set; }
        public AirTimeBreakdownData ItsAirTimeBreakdownData { get; set; }
        /// <summary>
        /// The private setter means only this class can change the channel once it is built.
        /// </summary>
        public uint ItsChannel { get; private set; }
    }

}
