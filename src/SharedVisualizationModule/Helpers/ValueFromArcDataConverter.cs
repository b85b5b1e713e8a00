#region

using System;
using System.Windows;

#endregion

namespace SharedVisualizationModule.Helpers
{
    /// <summary>
    /// Converts the data of an arc into a square bounding rectangle.
    /// </summary>
    public class ValueFromArcDataConverter : System.Windows.Data.IValueConverter
    {
        #region Implementation of IValueConverter

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <exception cref="System.InvalidCastException"></exception>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A value of any other type becomes null here, which the ?. below sends to the default
            // branch.
            ArcDataValue arcData = value as ArcDataValue;

            // most of my visualization works weird. This switch statement ensures my arcs return
            // what I need them to while not breaking the other visualizations.
            switch (arcData?.ItsArcName)
            {
                case TreepieArcNameConstant.PACKET_MANAGEMENT_ARC:            
                case TreepieArcNameConstant.DATA_FRAME_RXED_ARC:
                case TreepieArcNameConstant.MANAGEMENT_FRAME_RXED_ARC:
                case TreepieArcNameConstant.UNDECODED:
                case TreepieArcNameConstant.CONTROL_FRAME_RXED_ARC:
                    // These names need ItsGeometry set, because the bounds are read from it.
                    return ScaleRect(arcData.ItsGeometry.Bounds);

                // Oy, this is fun. Well, we've either been given a bad thing, or we haven't been given enough information.
                // So, what we return tells us which one is it. If we're given a null value, that one deserves an NullReferenceException.
                // Otherwise, we've not been given enough information. In this case we'll throw an InvalidCastException.
                default:
                    // A value of another type, or an arc with an unlisted or null name, gets the
                    // InvalidCastException.
                    if (value == null)
                    {
                        throw new NullReferenceException("The value for the converter was null.");
                    }
                    else
                    {
                        throw new InvalidCastException("The name of the arc was not cast correctly.");
                    }
            }
            
        }

        /// <summary>
        /// Grows the shorter side to match the longer one and shifts the origin by half the
        /// difference, so the centre stays put.
        /// </summary>
        Rect ScaleRect(Rect rect)
        {
            if (rect.Height > rect.Width)
            {
                // A rect 40 wide and 100 high at X 10 becomes 100 by 100 at X -20.
                double extraWidth = (rect.Height - rect.Width);
                double halfOfExtra = extraWidth / 2;
                return new Rect()
                    {X = rect.X - halfOfExtra, Y = rect.Y, Height = rect.Height, Width = rect.Height};

            }
            else if (rect.Width > rect.Height)
            {
                // A rect 100 wide and 40 high at Y 0 becomes 100 by 100 at Y -30.
                double extraHeight = (rect.Width - rect.Height);
                double halfOfExtra = extraHeight / 2;
                return new Rect()
                    {X = rect.X, Y = rect.Y - halfOfExtra, Height = rect.Width, Width = rect.Width};
            }
            else
            {
                // everything is already square
                return rect;
            }
        }
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        public object ConvertBack(object value, Type targetType, object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            // Only one-way bindings may use this converter, since a write back throws.
            throw new NotSupportedException();
        }

        #endregion
    }
}
