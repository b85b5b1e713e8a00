/*
 * Draws the chart's tick marks into a bitmap held in _gridTickBitmapSource, which GetBitmap hands
 * to the inherited Kept together with DrawTicks, and which ClearBitmap sets back to null.
 * DrawTicks reads the x axis descriptor from the shared AxesGenerator. Under the static list lock,
 * it places a major tick at each element's centre time along the bottom edge and a minor tick
 * halfway between neighbouring elements. It then steps up from the bottom every 10 pixels, drawing
 * y ticks at the left margin, with longer ones where the rise is a multiple of 50. The x pass is
 * skipped when the descriptor, its time range or its element list is null, but the y pass runs
 * every time.
 */
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.WiFi;
using SharedVisualizationModule.ViewModels;

namespace SharedVisualizationModule.Helpers
{
    public class TickPresenter : AbstractPresenter
    {
        private const double MAJOR_TICK_MARGIN = 15;
        private const double MAJOR_X_TICK_PIXEL_HEIGHT = 5;
        private const double MAJOR_Y_TICK_PIXEL_HEIGHT = 50;
        private const double MINOR_X_TICK_PIXEL_HEIGHT = 5;
        private const double MINOR_Y_TICK_PIXEL_HEIGHT = 10;
        private readonly AxesGenerator _axesGenerator;
        private BitmapSource _gridTickBitmapSource;
        private readonly Pen _majorTickPen;
        private readonly Pen _minorTickPen;

        /// <summary>
        /// Hands the presenter the axes whose ticks it draws, and its pens.
        /// </summary>
        public TickPresenter(AxesGenerator axesGenerator, Pen majorTickPen, Pen minorTickPen)
        {
            _axesGenerator = axesGenerator;
            _majorTickPen = majorTickPen;
            _minorTickPen = minorTickPen;
        }

        /// <summary>
        /// The ticks: on the x axis a major one at each label's time and a minor one between two labels;
        /// on the y axis a minor one every MINOR_Y_TICK_PIXEL_HEIGHT pixels, major every MAJOR_Y_TICK_PIXEL_HEIGHT.
        /// </summary>
        public override BitmapSource GetBitmap(Size size)
        {
            return Kept(ref _gridTickBitmapSource, size, DrawTicks);
        }

        /// <summary>
        /// Drops the kept bitmap.
        /// </summary>
        public override void ClearBitmap()
        {
            _gridTickBitmapSource = null;
        }

        private void DrawTicks(DrawingContext context, Size size)
        {
            AxisDescriptor xAxis = _axesGenerator.ItsXAxisDescriptor;
            if (xAxis != null && xAxis.ItsTimeDescriptor != null && xAxis.ItsAxisDescriptorList != null)
            {
                lock (AxisDescriptor.ItsAxisDescriptorListLock)
                {
                    // NaN stands for no earlier label, so the first element gets only its major
                    // tick; labels at x 100 and 200 then give a minor tick at 150.
                    double previousX = double.NaN;
                    foreach (AxisDescriptorElement element in xAxis.ItsAxisDescriptorList)
                    {
                        double x = DrawingCalculator.XFor(xAxis, element.ItsCenterTime, size.Width);
                        context.DrawLine(_majorTickPen, new Point(x, size.Height), new Point(x, size.Height - MAJOR_X_TICK_PIXEL_HEIGHT));
                        if (!double.IsNaN(previousX))
                        {
                            double middle = (previousX + x) / 2;
                            context.DrawLine(_minorTickPen, new Point(middle, size.Height), new Point(middle, size.Height - MINOR_X_TICK_PIXEL_HEIGHT));
                        }
                        previousX = x;
                    }
                }
            }
            for (double rise = 0; rise <= size.Height; rise += MINOR_Y_TICK_PIXEL_HEIGHT)
            {
                // Rises 0, 50 and 100 are major and 10 to 40 are minor; major ticks are 15 pixels
                // long and minor ones 7.5.
                bool major = rise % MAJOR_Y_TICK_PIXEL_HEIGHT == 0;
                double length = major ? MAJOR_TICK_MARGIN : MAJOR_TICK_MARGIN / 2;
                double y = size.Height - rise;
                context.DrawLine(major ? _majorTickPen : _minorTickPen, new Point(DrawingCalculator.LEFT_MARGIN, y),
                                 new Point(DrawingCalculator.LEFT_MARGIN + length, y));
            }
        }
    }
}
