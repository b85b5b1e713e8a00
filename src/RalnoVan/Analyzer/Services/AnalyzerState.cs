/*
 * An internal holder for analyzer state: five air-time amounts, an AirTimeBreakdownData, two
 * nested count maps and packet descriptors keyed by ulong.
 */
using System.Collections.Generic;
using Infrastructure.Interfaces;
using RalnoVan.Analyzer.Models;
using PacketModel.Interfaces;
using RalnoVan.Infrastructure.Events;
using RalnoVan.WiFi;

namespace RalnoVan.Analyzer.Services
{
    internal class AnalyzerState
    {
        /// <summary>
        /// There is one amount for each of the five percentage properties on AirTimeBreakdownData.
        /// </summary>
        private double _controlAirTime;
        private double _dataAirTime;
        private double _managementAirTime;
        private double _otherNetworksAirTime;
        private double _retransmitsAirTime;
        private AirTimeBreakdownData _airTimeBreakdown;
        private Dictionary<ulong, Dictionary<ulong, int>> _apPacketCounts;
        private Dictionary<ulong, Dictionary<ulong, int>> _clientPacketCounts;
        private Dictionary<ulong, IPacketDescriptor> _packetDescriptors;

        internal AirTimeBreakdownData AirTimeBreakdown { get; private set; }
        /// <summary>
        /// A two-level map from an outer ulong key to an inner map of ulong keys to int counts.
        /// Only this class can replace the map, but anyone holding the reference can edit its
        /// contents.
        /// </summary>
        internal Dictionary<ulong, Dictionary<ulong, int>> ApPacketCounts { get; private set; }
        internal Dictionary<ulong, Dictionary<ulong, int>> ClientPacketCounts { get; private set; }
        /// <summary>
        /// The private setter blocks outside code from replacing the map, yet internal callers can
        /// still add or remove entries through the returned reference.
        /// </summary>
        internal Dictionary<ulong, IPacketDescriptor> PacketDescriptors { get; private set; }
    }
}
