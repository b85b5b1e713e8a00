/*
 * One bar of BarChartView's chart. The data callback fills each bar with the entry's key, its raw
 * value, its scaled height and the view's unit label; the callback does not set the brush.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.ViewModel;
using SharedVisualizationModule.ViewModels;
using System.Windows.Media;


namespace SharedVisualizationModule.Views
{
    public class BarChartBar : NotificationObject
    {
        #region Properties (5)

        public double ItsActualValue
        {
            get;
            set;
        }

        public SolidColorBrush ItsBarColor
        {
            get;
            set;
        }

        public double ItsKey
        {
            get;
            set;
        }

        public double ItsScaledValue
        {
            get;
            set;
        }

        public string ItsUnitLabel
        {
            get;
            set;
        }

        #endregion Properties
    }
}
