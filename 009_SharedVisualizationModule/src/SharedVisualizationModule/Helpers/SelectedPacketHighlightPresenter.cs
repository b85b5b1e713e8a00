using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.WiFi;
using SharedVisualizationModule.ViewModels;

namespace SharedVisualizationModule.Helpers
{
    public class SelectedPacketHighlightPresenter : AbstractPresenter
    {
        public const double NUDGE_FACTOR = 2.5;

        private const int THICK_LINE = 5;
        private const int THIN_LINE = 10;

        private readonly AxesGenerator _axesGenerator;
        private readonly DateTime _defaultDate;
        private BitmapSource _gridBitmapSource;
        private readonly Pen _selectedPacketPen;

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
