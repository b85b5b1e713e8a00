/*
 * Holds the start and end of a numeric interval, which only this class can set.
 */
namespace PacketModel.Models
{
	public class Range
	{
		#region Fields

		private double _start;
		private double _end;

		private const double EPSILON = 0.000001;
		#endregion

		#region Properties

		public double ItsEndValue
		{
			get;
			private set;
		}

		public double ItsStartValue
		{
			get;
			private set;
		}

		#endregion
	}
}
