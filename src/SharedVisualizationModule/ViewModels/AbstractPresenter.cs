using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace SharedVisualizationModule.ViewModels
{
    /// <summary>
    /// An abstract class used to turn data into a visualization.
    /// </summary>
    public abstract class AbstractPresenter
    {

        /// <summary>
        /// The Color that will fill the visualization pieces.
        /// </summary>
        public Color ItsForeColor { get; set; }


        /// <summary>
        /// The "fill" brush for drawing the visualization.
        /// </summary>
        protected SolidColorBrush FillBrush;


        /// <summary>
        /// Clears the bitmap.
        /// </summary>
        public abstract void ClearBitmap();


        /// <summary>
        /// Gets the bitmap.
        /// </summary>
        /// <param name="size">The size.</param>
        public abstract BitmapSource GetBitmap(Size size);

        /// <summary>
        /// The kept bitmap while it has the size; else a new one of the size, drawn by draw, which is kept in its place.
        /// </summary>
        protected static BitmapSource Kept(ref BitmapSource kept, Size size, Action<DrawingContext, Size> draw)
        {
            // Rounded up and kept at least 1, since RenderTargetBitmap needs a positive size:
            // 100.2 gives 101, and 0 gives 1.
            int width = Math.Max(1, (int)Math.Ceiling(size.Width));
            int height = Math.Max(1, (int)Math.Ceiling(size.Height));
            // Only a missing bitmap or a new pixel size causes a redraw. Changed data does not, so
            // callers must clear the bitmap first.
            if (kept == null || kept.PixelWidth != width || kept.PixelHeight != height)
            {
                DrawingVisual visual = new DrawingVisual();
                using (DrawingContext context = visual.RenderOpen())
                {
                    draw(context, size);
                }
                // At 96 dpi one pixel is one device-independent unit, which matches the size given
                // to draw.
                RenderTargetBitmap bitmap = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
                bitmap.Render(visual);
                // Once frozen, the bitmap is read-only and may be used from any thread.
                bitmap.Freeze();
                kept = bitmap;
            }
            return kept;
        }

        /// <summary>
        /// The text as an axis label.
        /// </summary>
        protected static FormattedText LabelText(string text)
        {
            return new FormattedText(text ?? string.Empty, CultureInfo.CurrentCulture, FlowDirection.LeftToRight,
                                     new Typeface("Segoe UI"), 10, Brushes.Black, 1.0);
        }

    }
}
