using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.WiFi;
using SharedVisualizationModule.ViewModels;

namespace SharedVisualizationModule.Helpers
{
    /// <summary>
    /// The packet time is fixed at construction. After the axes change, call ClearBitmap, because
    /// the kept bitmap is redrawn only for a new size.
    /// </summary>
    public class SelectedPacketHighlightPresenter : AbstractPresenter
    {
        public const double NUDGE_FACTOR = 2.5;

        private const int THICK_LINE = 5;
        private const int THIN_LINE = 10;

        private readonly AxesGenerator _axesGenerator;
        private readonly DateTime _defaultDate;
        private BitmapSource _gridBitmapSource;
        private readonly Pen _selectedPacketPen;

        /// <summary>
        /// Hands the presenter the axes, the time of the selected packet and the pen of its line.
        /// </summary>
        public SelectedPacketHighlightPresenter(AxesGenerator axesGenerator, DateTime defaultDate, Pen selectedPacketPen)
        {
            _axesGenerator = axesGenerator;
            _defaultDate = defaultDate;
            _selectedPacketPen = selectedPacketPen;
        }

        /// <summary>
        /// The selected packet's line, across the height at its time, nudged inside the edges.
        /// </summary>
        public override BitmapSource GetBitmap(Size size)
        {
            return Kept(ref _gridBitmapSource, size, DrawSelectedPacket);
        }

        /// <summary>
        /// Drops the kept bitmap.
        /// </summary>
        public override void ClearBitmap()
        {
            _gridBitmapSource = null;
        }

        private void DrawSelectedPacket(DrawingContext context, Size size)
        {
            AxisDescriptor axis = _axesGenerator.ItsXAxisDescriptor;
            // With no axis or time range the bitmap stays blank, and that blank bitmap is kept as
            // well.
            if (axis == null || axis.ItsTimeDescriptor == null)
            {
                return;
            }
            double x = DrawingCalculator.XFor(axis, _defaultDate, size.Width);
            x = Math.Max(NUDGE_FACTOR, Math.Min(size.Width - NUDGE_FACTOR, x));
            context.DrawLine(_selectedPacketPen, new Point(x, 0), new Point(x, size.Height));
        }
    }
}
