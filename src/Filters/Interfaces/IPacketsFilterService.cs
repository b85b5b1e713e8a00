/*
 * Defines how packet filters are added, removed and applied to the working packet collection.
 */
using System.Threading.Tasks;
using Infrastructure.Services;

namespace Filters.Interfaces
{
	public interface IPacketsFilterService
	{
		/// <summary>
		/// Each TryAdding method reports through its bool whether the query produced a filter. The
		/// channel and MAC versions also return the query in formatted form.
		/// </summary>
		void AddSubframeFilter(IEEE80211FrameSupertype type, string name);
		void AddOtherSubframesFilter(IEEE80211FrameType frameType);
		/// <summary>
		/// Returns a Task, so callers can await the end of filtering.
		/// </summary>
		Task FilterWorkingPacketCollection();
		void RemoveChannelFilter();
		void RemoveDataRateFilter();
		/// <summary>
		/// This takes the same query and isAdditive values as TryAddingMacFilter.
		/// </summary>
		void RemoveMacFilter(string query, bool isAdditive);
		void RemoveRssiFilter();
		void RemoveSsidVendorFilter(string query, bool isAdditive);
		void RemoveSubframeFilters();
		bool TryAddingChannelFilter(string query, out string formattedChannel);
		bool TryAddingDataRateFilter(string query, bool isAdditive);
		bool TryAddingInvalidPacketFilter(bool showInvalidPackets);
		bool TryAddingMacFilter(string query, bool isAdditive, out string formattedMac);
		bool TryAddingRssiFilter(string query, bool isAdditive);
		bool TryAddingSsidVendorFilter(string query, bool isAdditive);
	}
}
