using System.Windows.Media.Imaging;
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
