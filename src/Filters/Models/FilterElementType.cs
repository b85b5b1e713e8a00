/*
 * Lists the kinds of element a filter can target.
 */
namespace Filters.Models
{
	public enum FilterElementType
	{
		SsidOrVendor,
		ClientVendor,
		Mac,
		Channel,
		Rssi,
		DataRate
	}
}
