/*
 * Builds Wireshark subframe filter statements from the shared statement start and field names.
 */
using Infrastructure.Services;
using Wireshark;

namespace Filters.Services
{
	static class SubframeFiltersFactory
	{
		static readonly string BEACON_SUBFRAME = WiresharkFiltersBuilder.FilterStatementStart + WiresharkFieldInfo.BeaconSubframe.WiresharkName;
	}
}
