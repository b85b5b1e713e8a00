namespace Filters.Interfaces
{
	/// <summary>
	/// None of these builders takes parameters or another builder's output. Each returns its own
	/// filter string from current settings, and combining them is up to callers.
	/// </summary>
	public interface IWiresharkFiltersBuilder
	{
		/// <summary> Return a Wireshark filter string based on the current UI filter settings. </summary>
		string BuildPrimaryFilter();
		/// <summary> Return a Wireshark filter string that will filter only 802.11 packets based on the UI subframe type filter settings. </summary>
		string BuildSubframeFilter();
		/// <summary> Return a Wireshark filter string based on the user's invalid packet filter. </summary>
		string BuildInvalidFilter();
		/// <summary> Return a Wireshark filter string based on the time slider in the session playback control. </summary>
		string BuildTimeFilter();
	}
}
