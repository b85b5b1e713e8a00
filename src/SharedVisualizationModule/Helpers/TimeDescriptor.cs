#region

using System;
using Infrastructure.Interfaces;

#endregion

namespace SharedVisualizationModule.Helpers
{
    /// <summary>
    /// A class which describes the time range for the slidie.
    /// </summary>
    public class TimeDescriptor
    {
        #region Members

        private DateTime itsMaxValue;
        private DateTime itsMinValue;

        #endregion

        /// <summary>
        /// The max value, in DateTime, of the slidie.
        /// </summary>
        public DateTime ItsMaxValue
        {
            get { return itsMaxValue; }
            set { itsMaxValue = value; }
        }

        /// <summary>
        /// the min value, in DateTime, of the slidie.
        /// </summary>
        public DateTime ItsMinValue
        {
            get { return itsMinValue; }
            set { itsMinValue = value; }
        }

        /// <summary>
        /// The range of the min value to the max value, in a TimeSpan.
        /// </summary>
        public TimeSpan ItsRange
        {
            // This is worked out on each read from both values, which nothing here keeps in order:
            // a min later than the max gives a negative span.
            get { return (itsMaxValue - itsMinValue); }
        }
    }
}
