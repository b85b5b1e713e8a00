/*
 * Turns a dictionary of key/value pairs into bars. Assigning DataDictionary fires
 * UpdateDisplayableData, which reads ShowAsPercentage, BarChartHeight and UnitLabel from the same
 * control. It builds one BarChartBar per entry and stores them as a new DisplayableDataCollection
 * for the XAML to bind. GraphTitle and the other settings are plain dependency properties with no
 * callbacks of their own.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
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

        /// <summary>
        /// Kept as a string and parsed with the invariant culture each time data arrives, so it
        /// must use '.' as the decimal point; text that is not a number makes the parse throw.
        /// </summary>
        public static readonly DependencyProperty BarChartHeightProperty = DependencyProperty.Register(
            "BarChartHeight", 
            typeof (string), 
            typeof (BarChartView),
            new PropertyMetadata("100"));
        
        /// <summary>
        /// The callback runs only when a different dictionary object is assigned; adding to or
        /// changing the current dictionary rebuilds nothing. The empty default is a single instance
        /// shared by every BarChartView, so it should not be filled in place.
        /// </summary>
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

        /// <summary>
        /// Read only inside the data callback, as are BarChartHeight and UnitLabel. Changing any of
        /// them on its own leaves the existing bars unchanged until new data is assigned.
        /// </summary>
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
            get { return (string)GetValue(BarChartHeightProperty); }
            set { SetValue(BarChartHeightProperty, value); }
        }

        public Dictionary<double,double> DataDictionary
        {
            get { return (Dictionary<double,double>)GetValue(DataDictionaryProperty); }
            set { SetValue(DataDictionaryProperty, value); }
        }

        public ObservableCollection<BarChartBar> DisplayableDataCollection
        {
            get { return (ObservableCollection<BarChartBar>)GetValue(DisplayableDataCollectionProperty); }
            set { SetValue(DisplayableDataCollectionProperty, value); }
        }

        public string GraphTitle
        {
            get { return (string)GetValue(GraphTitleProperty); }
            set { SetValue(GraphTitleProperty, value); }
        }

        public bool ShowAsPercentage
        {
            get { return (bool)GetValue(ShowAsPercentageProperty); }
            set { SetValue(ShowAsPercentageProperty, value); }
        }

        public string UnitLabel
        {
            get { return (string)GetValue(UnitLabelProperty); }
            set { SetValue(UnitLabelProperty, value); }
        }

        /// <summary>
        /// Filled by MEF after construction, so it is still null while the constructor runs.
        /// </summary>
        [Import]
        private BarChartViewModel ViewModelHandle { set; get; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The title of a bar chart that is given none.
        /// </summary>
        public const string MainTitleString = "Data Rates";

        /// <summary>
        /// Creates the view and its named elements.
        /// </summary>
        public BarChartView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Makes one bar per entry of the new data, in key order: its height is the value's share of the largest,
        /// scaled to the chart's height, or its percentage of the total where ShowAsPercentage is set.
        /// </summary>
        private static void UpdateDisplayableData(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A null dictionary is treated as empty and yields an empty bar collection.
            Dictionary<double, double> data = (Dictionary<double, double>)e.NewValue ?? new Dictionary<double, double>();
            bool showAsPercentage = (bool)d.GetValue(ShowAsPercentageProperty);
            double chartHeight = double.Parse((string)d.GetValue(BarChartHeightProperty), CultureInfo.InvariantCulture);
            // Max throws on an empty sequence, which is why it is guarded; Sum of an empty
            // sequence is 0, so total needs no guard.
            double largest = data.Count == 0 ? 0 : data.Values.Max();
            double total = data.Values.Sum();
            ObservableCollection<BarChartBar> bars = new ObservableCollection<BarChartBar>();
            // Dictionary enumeration order is not defined, so the bars are sorted by ascending
            // key.
            foreach (KeyValuePair<double, double> entry in data.OrderBy(pair => pair.Key))
            {
                // Example with {1: 20, 2: 30, 3: 50} and height "100": largest is 50 and total is
                // 100. Percentage mode gives 20, 30 and 50, while height mode gives 40, 60 and
                // 100. A zero largest or total yields 0 instead of dividing by zero.
                double scaled = showAsPercentage
                    ? (total > 0 ? entry.Value / total * 100 : 0)
                    : (largest > 0 ? entry.Value / largest * chartHeight : 0);
                bars.Add(new BarChartBar
                {
                    ItsKey = entry.Key,
                    ItsActualValue = entry.Value,
                    ItsScaledValue = scaled,
                    ItsUnitLabel = (string)d.GetValue(UnitLabelProperty)
                });
            }
            // The whole collection is replaced, so bindings switch to the new instance and the
            // previous bars are dropped.
            d.SetValue(DisplayableDataCollectionProperty, bars);
        }

        #endregion Methods
    }
}
