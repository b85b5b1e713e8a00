using System;

namespace SharedVisualizationModule.Helpers
{
    public static class DrawingCalculator
    {
        public const int LEFT_MARGIN = 5;
        public const int RIGHT_MARGIN = 50;

        /// <summary>
        /// The x of the time on the axis's time range, between the margins of the width.
        /// </summary>
        public static double XFor(AxisDescriptor axis, DateTime time, double width)
        {
            TimeDescriptor range = axis.ItsTimeDescriptor;
            double rangeTicks = range.ItsRange.Ticks;
            // A zero range puts every time at the left margin. With width 255 the plotted band is
            // 200 wide, so the range's midpoint lands at 105.
            double share = rangeTicks > 0 ? (time - range.ItsMinValue).Ticks / rangeTicks : 0;
            return LEFT_MARGIN + share * (width - LEFT_MARGIN - RIGHT_MARGIN);
        }

        /// <summary>
        /// The y of the value on the axis's scalar range, from the bottom of the height.
        /// </summary>
        public static double YFor(AxisDescriptor axis, double value, double height)
        {
            ScalarDescriptor range = axis.ItsScalarDescriptor;
            double span = range.ItsMaxValue - range.ItsMinValue;
            // Y grows downward, so the minimum maps to height and the maximum to 0; a zero span
            // puts every value at the bottom.
            return height - (span > 0 ? (value - range.ItsMinValue) / span * height : 0);
        }
    }
}
