using System;

namespace SharedVisualizationModule.Helpers
{
    /// <summary>
    /// One label on an axis. For X labels, consecutive ItsCenterTime values must differ by exactly
    /// one time step: a 5-minute step gives t, t+5 min, t+10 min. On a Y element, ItsCenterTime
    /// stays DateTime.MinValue unless it is set.
    /// </summary>
    public class AxisDescriptorElement
    {
        #region Properties (4)

        /// <summary>
        /// Gets or sets the center Time associated with this particular
        /// axis descriptor element.  This only makes sense as far as the 
        /// structure is used in the X direction.  Note that,
        /// consecutive elements delta times need to be equal to the
        /// time step register in the chunk.
        /// </summary>
        public DateTime ItsCenterTime { get; set; }

        /// <summary>
        /// Gets or sets the point along the Axis that is equivalent
        /// to the center of the label event in the domain.  So, if the Y axis is a
        /// scalar of 0 - 100 (logged in the list parent object) and the values
        /// are halved because they are a percent and represent chunks of a larger
        /// value,  this will be the value at which to place the label center (in this
        /// example, 50
        /// </summary>
        public double ItsCenterValue { get; set; }

        /// <summary>
        /// Gets or sets the string representation of the axis value - right now, this string
        /// is associated with an entire "axis".  Will change as the developer begins
        /// to do custom labeling.
        /// </summary>
        public string ItsLabelString { get; set; }

        /// <summary>
        /// Gets or sets the 'value', not coordinate space, distance between two axis labels.
        /// </summary>
        public double ItsValueStepBetweenLabels { get; set; }

        #endregion Properties
    }
}
