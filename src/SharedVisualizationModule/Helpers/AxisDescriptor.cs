using System.Collections.Generic;
using Infrastructure.Models;
using Infrastructure.Enums;

namespace SharedVisualizationModule.Helpers
{
    public class AxisDescriptor
    {
        #region Data Members (1)

        /// <summary>
        /// This lock is static, so one object is shared by every AxisDescriptor instance. Locking
        /// on it serializes access across all descriptors, not just this one.
        /// </summary>
        public static object ItsAxisDescriptorListLock = new object();

        #endregion Data Members

        #region Properties (7)

        /// <summary>
        /// Gets or sets the Axis descriptor elements.
        /// </summary>
        public List<AxisDescriptorElement> ItsAxisDescriptorList { get; set; }

        /// <summary>
        /// Gets or sets the label placement (Quad, Centered, Interior - Quad
        /// shifts end labels onto the axis, centered keeps them al;
        /// inside, and interior keeps them all off the axis but inside the plot.
        /// </summary>
        public AxisLabelPlacementEnumeration ItsLabelPlacment { get; set; }

        /// <summary>
        /// The scalar and time descriptors are set independently, and either may be null until
        /// assigned.
        /// </summary>
        public ScalarDescriptor ItsScalarDescriptor { get; set; }

        /// <summary>
        /// Gets or sets the style of tick mark for this axis
        /// </summary>
        public AxisTickMarkEnumeration ItsTickMarkControl { get; set; }
        
        public TimeDescriptor ItsTimeDescriptor { get; set; }

        public string ItsUnitString { get; set; }
        #endregion Properties
    }
}
