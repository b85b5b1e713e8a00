/*
 * Code-behind partial for the Slidie chart control. It registers dependency properties for the
 * air-time invalid text flag, the presenters list, the range, a reset trigger, the chart size and
 * the title. Each sits beside a CLR property of the same name, and those CLR properties are plain
 * auto-properties.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using Infrastructure.Models;
using SharedVisualizationModule.ViewModels;
using Infrastructure.Properties;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for Slidie.xaml
    /// </summary>
    public partial class Slidie
    {
        #region Data Members (6)

        /// <summary>
        /// Registered with no metadata, so its default is false and no change callback runs.
        /// </summary>
        public static readonly DependencyProperty AirTimeInvalidTextVisibilityFlagProperty =
            DependencyProperty.Register(
                "AirTimeInvalidTextVisibilityFlag", 
                typeof (bool), 
                typeof (Slidie),
                null);

        /// <summary>
        /// Unlike the others, this field is not readonly. Its default List is built once and shared
        /// by every Slidie that has not set Presenters, so adding to it through one control changes
        /// it for all of them.
        /// </summary>
        public static DependencyProperty PresentersProperty = DependencyProperty.Register(
            "Presenters", 
            typeof (IList<AbstractPresenter>), 
            typeof (Slidie),
            new PropertyMetadata(new List<AbstractPresenter>()));

        /// <summary>
        /// The default AbsoluteRange is likewise a single instance shared by all controls.
        /// </summary>
        public static readonly DependencyProperty RangeProperty = DependencyProperty.Register(
            "Range",
            typeof(AbstractRange),
            typeof(Slidie),
            new PropertyMetadata(new AbsoluteRange()));

        public static readonly DependencyProperty ResetTriggerProperty = DependencyProperty.Register(
            "ResetTrigger", 
            typeof (bool), 
            typeof (Slidie),
            new PropertyMetadata(false));

        /// <summary>
        /// The setting is read once when the type initialises, so later changes to it do not alter
        /// this default.
        /// </summary>
        public static readonly DependencyProperty SizeProperty = DependencyProperty.Register(
            "Size", 
            typeof(Size),
            typeof(Slidie),
            new PropertyMetadata(Settings.Default.VIZ_SMALL_CHART_SIZE));

        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
            "Title",
            typeof(string), 
            typeof(Slidie),
            new PropertyMetadata(""));

        #endregion Data Members

        #region Properties (5)

        public bool AirTimeInvalidTextVisibilityFlag
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the presenters.
        /// </summary>
        /// <value>The presenters.</value>
        public IList<AbstractPresenter> Presenters { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [reset trigger].
        /// </summary>
        /// <value><c>true</c> if [reset trigger]; otherwise, <c>false</c>.</value>
        public bool ResetTrigger { get; set; }

        /// <summary>
        /// Gets or sets the size.
        /// </summary>
        /// <value>The size.</value>
        public Size Size { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title { get; set; }

        #endregion Properties
    }
}
