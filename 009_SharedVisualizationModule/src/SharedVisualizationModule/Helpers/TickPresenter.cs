using System.Windows.Media;
using System.Windows.Media.Imaging;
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

        public override BitmapSource GetBitmap(System.Windows.Size size)
        {
            throw new System.NotImplementedException();
        }

        public override void ClearBitmap()
        {
            throw new System.NotImplementedException();
        }
    }
}
