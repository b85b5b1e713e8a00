/*
 * Draws the x axis labels into a bitmap kept in _xAxisBitmapSource, which GetBitmap passes to the
 * inherited Kept with DrawLabels and ClearBitmap sets to null. DrawLabels returns with nothing
 * drawn when the x descriptor, its time range or its element list is null. Under the static list
 * lock, it turns each label string into text through LabelText and maps each centre time to x with
 * DrawingCalculator.XFor.
 */
using System.Windows.Media.Imaging;
using System.Windows;
using System.Windows.Media;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.WiFi;
using SharedVisualizationModule.ViewModels;

namespace SharedVisualizationModule.Helpers
{
    public class XAxisPresenter : AbstractPresenter
    {
        private readonly AxesGenerator _axesGenerator;
        private BitmapSource _xAxisBitmapSource;

        /// <summary>
        /// Hands the presenter the axes that it labels.
        /// </summary>
        public XAxisPresenter(AxesGenerator axesGenerator)
        {
            _axesGenerator = axesGenerator;
        }

        /// <summary>
        /// The labels of the x axis, each centred on its time.
        /// </summary>
        public override BitmapSource GetBitmap(Size size)
        {
            return Kept(ref _xAxisBitmapSource, size, DrawLabels);
        }

        /// <summary>
        /// Drops the kept bitmap.
        /// </summary>
        public override void ClearBitmap()
        {
            _xAxisBitmapSource = null;
        }

        private void DrawLabels(DrawingContext context, Size size)
        {
            AxisDescriptor axis = _axesGenerator.ItsXAxisDescriptor;
            if (axis == null || axis.ItsTimeDescriptor == null || axis.ItsAxisDescriptorList == null)
            {
                return;
            }
            lock (AxisDescriptor.ItsAxisDescriptorListLock)
            {
                foreach (AxisDescriptorElement element in axis.ItsAxisDescriptorList)
                {
                    FormattedText label = LabelText(element.ItsLabelString);
                    double x = DrawingCalculator.XFor(axis, element.ItsCenterTime, size.Width);
                    // Shifting left by half the width centres the text on its time: a 40 pixel
                    // label at x 200 starts at 180, on the top edge.
                    context.DrawText(label, new Point(x - label.Width / 2, 0));
                }
            }
        }
    }
}
