/*
 * A plain holder of settable statistics for one arc: bytes, packets, time, data rates, retry rate,
 * channel data and child counts. It has no logic of its own, and Arc exposes one through
 * ItsArcData.
 */
using System.Collections.Generic;

namespace SharedVisualizationModule
{
    public class ArcData
    {
        #region Properties (12)

        public double ItsAggregateDataRate { get; set; }

        public double ItsBytes { get; set; }

        /// <summary>
        /// Arc.ItsSsidInfoVisibility hides the SSID information when this is 0 and the arc's
        /// distance to a leaf node equals the CHART_LEVELS setting.
        /// </summary>
        public uint ItsChannel { get; set; }

        public List<uint> ItsChannels { get; set; }

        public int ItsChildrenCount { get; set; }

        public int ItsGrandChildrenCount { get; set; }

        public bool ItsHasParentFlag { get; set; }

        /// <summary>
        /// Gets or sets the MAX(data rate per bssid)
        /// </summary>
        /// <value>The minimum data rate.</value>
        public double ItsMinimumDataRate { get; set; }

        public double ItsPacketCount { get; set; }

        public float ItsRetryRate { get; set; }
        
        public double ItsTime { get; set; }

        #endregion Properties
    }
}
