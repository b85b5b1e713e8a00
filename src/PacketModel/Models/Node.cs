/*
 * Models one node of a tree keyed by TreepieTypeEnum chart types, holding per-type values,
 * percentages and start and wedge angles alongside packet, retry and data-rate statistics. The
 * depth constants name the levels from root 0 to subframe 4. Several read-only properties forward
 * to ItsPacketDescriptor, so they need it set before they are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Media;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.WiFi;
using RalnoVan.WiFi.Interfaces;
using Infrastructure.Services;
using Infrastructure.Enums;
using Infrastructure.Interfaces;

namespace PacketModel.Models
{
	public class Node : NotificationObject
	{
		#region Private Members

		private double _accumulatedValue;
		private double _accumulatedDataRate;
		/// <summary>
		/// Keys are arbitrary objects, so lookups depend on each key's own Equals and GetHashCode.
		/// </summary>
		private readonly Dictionary<object, Node> _childrenById;
		private int _packetCount;
		private int _retryCount;
		private bool _isDirty;
		private int _invalidPacketCount;
		private string _displayName;
		private int _updateCount;
		private PacketFriendlyNameLookup _friendlyNameLookup;
		private string _alias;
		private IMacAddress _macAddress;

		/// <summary>
		/// Holds one value per TreepieTypeEnum chart type; it is readonly, so the reference can't
		/// be swapped but its entries can change.
		/// </summary>
		private readonly Dictionary<TreepieTypeEnum, double> _aggregateValue;
		private readonly List<uint> _channelsList;
		private Dictionary<TreepieTypeEnum, Double> _percentageOfParent;
		private readonly Dictionary<TreepieTypeEnum, Double> _secondaryValues;
		private readonly Dictionary<TreepieTypeEnum, Double> _tertiaryValues;
		private Dictionary<TreepieTypeEnum, Double> _startAngle;
		private Dictionary<TreepieTypeEnum, Double> _wedgeAngle;
		private object _id;
		private string _name;
		private double _aggregateDataRate;
		private List<Node> _children;
		private Color _color;
		private uint _depth;
		private int _depthFromPrecious;
		private Dictionary<double, double> _histogramDataRates;
		private float _retryRate;
		private double _minimumDataRate;
		private IPacketDescriptor _packetDescriptor;
		private Node _parent;
		private bool _torchFlag;
		private string _uniqueId;
		#endregion

		#region Public Members

		/// <summary>
		/// Matches SUBFRAME_DEPTH, so the subframe level at 4 is the deepest.
		/// </summary>
		public const int MAX_DEPTH = 4;
		/// <summary>
		/// Levels run root 0, BSSID group 1, BSSID 2, client 3, subframe 4.
		/// </summary>
		public const uint ROOT_NODE_DEPTH = 0;
		public const uint BSSID_GROUP_DEPTH = 1;
		public const uint BSSID_DEPTH = 2;
		public const uint CLIENT_DEPTH = 3;
		public const uint SUBFRAME_DEPTH = 4;

		/// <summary>
		/// Static, so one value is shared by every Node instance; it starts as null.
		/// </summary>
		public static Node Frodo = null;
		/// <summary>
		/// Static counter shared across all instances, starting at 0.
		/// </summary>
		public static ulong NodeCount = 0;

		#endregion

		#region Public Properties
		public object ItsId { get; set; }
		public string ItsApAlias { get; set; }
		public string ItsName { get; set; }
		public string ItsFriendlyName { get; private set; }
		public virtual double ItsAggregateDataRate { get; private set; }
		/// <summary>
		/// Hands back the field's dictionary itself, so changes made by callers land in this node's
		/// data.
		/// </summary>
		public Dictionary<TreepieTypeEnum, double> ItsAggregateValue => _aggregateValue;
		public List<uint> ItsChannelsList => _channelsList;
		public List<Node> ItsChildren { get; private set; }
		/// <summary>
		/// Reads ItsChildren, which only this class can assign, so it throws if that list is still
		/// null.
		/// </summary>
		public int ItsChildrenCount => ItsChildren.Count;
		public Color ItsColor { get; set; }
		public uint ItsDepth { get; private set; }
		public int ItsDepthFromPrecious { get; set; }
		public int ItsGrandChildrenCount { get; private set; }
		public int ItsGreatGrandChildrenCount { get; private set; }
		public bool ItsHasTheTorchFlag { get; set; }
		public Dictionary<double, double> ItsHistogramDataRates { get; private set; }
		public float ItsInvalidPacketsPercentage { get; set; }
		public bool ItsLeafNodeFlag => ItsChildren.Count == 0;
		/// <summary>
		/// This and the next two properties read ItsPacketDescriptor directly and throw if it is
		/// null.
		/// </summary>
		public string ItsMacAddressString => ItsPacketDescriptor.ItsMacAddressSource.ToString();
		public ulong ItsMacAddressUlongValue => ItsPacketDescriptor.ItsMacAddressSource.ToUlongValue();
		public ulong ItsRadioMacAddressLongValue => ItsPacketDescriptor.ItsMacAddressRadio.ToUlongValue();
		public double ItsMinimumDataRate { get; set; }
		public IPacketDescriptor ItsPacketDescriptor { get; private set; }
		public Node ItsParent { get; private set; }
		public Dictionary<TreepieTypeEnum, double> ItsPercentageOfParent { get; set; }
		/// <summary>
		/// Private, so the secondary and tertiary value tables can only be reached from inside this
		/// class.
		/// </summary>
		private Dictionary<TreepieTypeEnum, double> ItsSecondaryValues => _secondaryValues;
		private Dictionary<TreepieTypeEnum, double> ItsTertiaryValues => _tertiaryValues;
		public float ItsRetryRate => _retryRate;
		public string ItsSsid => ItsPacketDescriptor.ItsSsid;
		public Dictionary<TreepieTypeEnum, double> ItsStartAngle { get; set; }
		/// <summary>
		/// The cast throws InvalidCastException unless the descriptor is a CorePacketDescriptor.
		/// </summary>
		public IEEE80211FrameSupertype ItsSubframeType => ((CorePacketDescriptor)ItsPacketDescriptor).ItsFrame80211Supertype;
		public bool ItsTorchBearerChangedFlag { get; set; }
		public string ItsUniqueId { get; private set; }
		public string ItsVendorName => ItsPacketDescriptor.ItsVendorName;
		public Dictionary<TreepieTypeEnum, double> ItsWedgeAngle { get; set; }
		#endregion
	}
}
