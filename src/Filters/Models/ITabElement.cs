namespace Filters.Models
{
	/// <summary>
	/// An TabElement is one view on a more complex base model. For example, a row in
	/// PacketHeader table showing a MAC filter is a TabElement of the ItsTag NIC table row.
	/// Plugins should generally inherit from the abstract EntityFilter class.
	/// </summary>
	public interface ITabElement
	{
		/// <summary>
		/// This is settable, so the link to the base model can change after creation.
		/// </summary>
		object ItsTag { get; set; }
	}
}
