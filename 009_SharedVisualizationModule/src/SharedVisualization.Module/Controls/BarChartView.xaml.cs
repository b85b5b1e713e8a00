using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Windows;
using Infrastructure.Models;
using SharedVisualizationModule.ViewModels;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for BarChartView.xaml
    /// </summary>
    public partial class BarChartView
    {
        #region Fields (6)

        public static readonly DependencyProperty BarChartHeightProperty = DependencyProperty.Register(
            "BarChartHeight", 
            typeof (string), 
            typeof (BarChartView),
            new PropertyMetadata("100"));
        
        public static readonly DependencyProperty DataDictionaryProperty = DependencyProperty.Register(
            "DataDictionary", 
            typeof (Dictionary<double, double>), 
            typeof (BarChartView),
            new PropertyMetadata(new Dictionary<double, double>(), UpdateDisplayableData));

        public static readonly DependencyProperty DisplayableDataCollectionProperty = DependencyProperty.Register(
            "DisplayableDataCollection", 
            typeof (ObservableCollection<BarChartBar>), 
            typeof (BarChartView),
            new PropertyMetadata(new ObservableCollection<BarChartBar>()));

        public static readonly DependencyProperty GraphTitleProperty = DependencyProperty.Register(
            "GraphTitle", 
            typeof (string), 
           typeof (BarChartView),
            new PropertyMetadata(MainTitleString));

        public static readonly DependencyProperty ShowAsPercentageProperty = DependencyProperty.Register(
            "ShowAsPercentage", 
            typeof(bool), 
            typeof(BarChartView),
            new PropertyMetadata(true));

        public static readonly DependencyProperty UnitLabelProperty = DependencyProperty.Register(
            "UnitLabel", 
            typeof(string), 
            typeof(BarChartView), 
            new PropertyMetadata(string.Empty));
        #endregion Fields

        #region Properties (10)

        public string BarChartHeight
        {
            get;
            set;
        }

        public Dictionary<double,double> DataDictionary
        {
            get;
            set;
        }

        public ObservableCollection<BarChartBar> DisplayableDataCollection
        {
            get;
            set;
        }

        public string GraphTitle
        {
            get; 
            set;
        }

        public bool ShowAsPercentage
        {
            get;
            set;
        }

        public string UnitLabel
        {
            get;
            set;
        }

        [Import]
        private BarChartViewModel ViewModelHandle { set; get; }

        #endregion Properties
    }
}
