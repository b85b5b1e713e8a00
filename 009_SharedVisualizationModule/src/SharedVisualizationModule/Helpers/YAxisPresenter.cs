using System.Windows;
using System.Windows.Media.Imaging;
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
