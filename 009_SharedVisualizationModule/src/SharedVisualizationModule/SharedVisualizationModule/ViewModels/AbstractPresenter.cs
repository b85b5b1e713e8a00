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

    }
}
