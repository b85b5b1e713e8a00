/*
 * Holds the axis state for a chart: X and Y bounds, an AxisDescriptor for each axis, a TimeSpan
 * step for X, a double step for Y, and limits on label counts.
 */
using System;

namespace SharedVisualizationModule.Helpers
{
    public class AxesGenerator
    {
        #region Data Members (8)

        /// <summary>
        /// Bounds start at negative and positive infinity, so a minimum or maximum that was never
        /// stored reads as unbounded rather than as 0.
        /// </summary>
        private double _minX = Double.NegativeInfinity;
        private double _maxX = Double.PositiveInfinity;
        private AxisDescriptor _xAxisDescriptor;
        private TimeSpan _xAxisStepValue;
        private double _minY = Double.NegativeInfinity;
        private double _maxY = Double.PositiveInfinity;
        private AxisDescriptor _yAxisDescriptor;
        private double _yAxisStepValue;

        const int X_AXIS_LABEL_OPTIONS = 6;
        const int Y_AXIS_LABEL_OPTIONS = 8;
        const int MAX_Y_AXIS_LABEL_OPTIONS = 48;
        
        #endregion Data Members

        #region Properties (15)

        private double minXForAxis { get; set; }

        private double maxXForAixs { get; set; }

        /// <summary>
        /// These auto-properties have their own storage, separate from the _xAxisDescriptor and
        /// _yAxisDescriptor fields above.
        /// </summary>
        public AxisDescriptor ItsXAxisDescriptor { get; private set; }

        protected TimeSpan ItsXAxisStepValue { get; set; }

        private double minYForAxis { get; set; }

        private double maxYForAxis { get; set; }

        public AxisDescriptor ItsYAxisDescriptor { get; private set; }

        protected double ItsYAxisStepValue { get; set; }

        #endregion Properties
    }
}
