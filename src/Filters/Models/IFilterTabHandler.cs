namespace Filters.Models
{
	/// <summary> Handles <see cref="ITabElement"/>s at the top of the main application window in a unique, bespoke manner. 
	/// <para><see cref="Wireshark.ExpandedSubframeObservableCollection"/>, for instance, shows the user filtered packet subframe rows.</para> 
	/// When it receives any calls - add, insert, etc - it updates the Wireshark filter, and then the textbox showing which subframes are filtered.
	/// <para><see cref="Filters.ViewModels.FilterControlViewModel"/>, however, uses its collection solely for display purposes.  It only stores UI filter settings.</para></summary>
	public interface IFilterTabHandler
	{
		void AddTab(ITabElement tabElement);
		void RemoveTab(ITabElement tabElement);
		void InsertTab(int index, ITabElement tabElement);
		bool ContainsTab(ITabElement tabElement);
		/// <summary>
		/// Tabs are looked up through their ItsTag, the base model a tab views, rather than by the
		/// tab instance. How tags are matched is left to each implementer.
		/// </summary>
		ITabElement SearchTabByTag(object tag);
	}
}
