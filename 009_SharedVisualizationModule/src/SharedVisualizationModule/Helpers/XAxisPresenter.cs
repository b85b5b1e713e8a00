using System.Windows.Media.Imaging;
using RalnoVan.Infrastructure;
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
    }
}
