/*
 * Draws the y axis labels into a bitmap kept in _yAxisBitmapSource, which GetBitmap passes to the
 * inherited Kept with DrawLabels and ClearBitmap sets to null. DrawLabels reads the y axis
 * descriptor from the shared AxesGenerator and returns with nothing drawn when it, its scalar
 * range or its element list is null. Under the static list lock, each element's label goes through
 * LabelText and its centre value through DrawingCalculator.YFor, which measures up from the
 * bottom.
 */
using System.Windows;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using SharedVisualizationModule.ViewModels;

namespace SharedVisualizationModule.Helpers
{
    public class YAxisPresenter : AbstractPresenter
    {
        private const int LABEL_LEFT_MARGIN = 15;
        private const int MAJOR_TICK_OFFSET = 3;
        private const int MAJOR_TICK_PIXEL_HEIGHT = 50;
        private const int MINOR_TICK_PIXEL_HEIGHT = 10;
        private readonly AxesGenerator _axesGenerator;
        private BitmapSource _yAxisBitmapSource;

        /// <summary>
        /// Hands the presenter the axes that it labels.
        /// </summary>
        public YAxisPresenter(AxesGenerator axesGenerator)
        {
            _axesGenerator = axesGenerator;
        }

        /// <summary>
        /// The labels of the y axis, each beside its value.
        /// </summary>
        public override BitmapSource GetBitmap(Size size)
        {
            return Kept(ref _yAxisBitmapSource, size, DrawLabels);
        }

        /// <summary>
        /// Drops the kept bitmap.
        /// </summary>
        public override void ClearBitmap()
        {
            _yAxisBitmapSource = null;
        }

        private void DrawLabels(DrawingContext context, Size size)
        {
            AxisDescriptor axis = _axesGenerator.ItsYAxisDescriptor;
            if (axis == null || axis.ItsScalarDescriptor == null || axis.ItsAxisDescriptorList == null)
            {
                return;
            }
            lock (AxisDescriptor.ItsAxisDescriptorListLock)
            {
                foreach (AxisDescriptorElement element in axis.ItsAxisDescriptorList)
                {
                    FormattedText label = LabelText(element.ItsLabelString);
                    double y = DrawingCalculator.YFor(axis, element.ItsCenterValue, size.Height);
                    // Half the height centres the text on y, and MAJOR_TICK_OFFSET raises it 3
                    // more; a 16 pixel label at y 100 is drawn from 89, 15 pixels from the left.
                    context.DrawText(label, new Point(LABEL_LEFT_MARGIN, y - label.Height / 2 - MAJOR_TICK_OFFSET));
                }
            }
        }
    }
}
