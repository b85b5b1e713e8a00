/*
 * Code-behind partial for the treepie chart control. It registers dependency properties for the
 * arc list, the arcs picked by left and right click, and flags for splash text, air-time text, arc
 * info, home position, clearing and top alignment. Further dependency properties cover the origin,
 * radius, title, torch transfer and two treepie kinds, each beside a CLR property. Private state
 * adds the back-arrow path, two dictionaries mapping integer levels to radii, and two flags that
 * start true. Several of the dependency properties are registered under names that differ from
 * their CLR properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

using Infrastructure.Enums;
using Infrastructure.Models;
using SharedVisualizationModule.ViewModels;
using System.Windows.Documents;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for TreepieUserControl.xaml
    /// </summary>
    public partial class TreepieUserControl
    {
        #region Data Members (22)

        /// <summary>
        /// Registered as "AirTimeInvalidTextVisibilityFlag", which matches the CLR property rather
        /// than this field; lookups by name must use the registered string.
        /// </summary>
        public static readonly DependencyProperty AirTimeInvalidTextVisibilityProperty =
            DependencyProperty.Register(
                "AirTimeInvalidTextVisibilityFlag", 
                typeof (bool),
                typeof (TreepieUserControl),
                new UIPropertyMetadata(false));

        /// <summary>
        /// Defaults to null, not an empty list, so readers must handle null.
        /// </summary>
        public static readonly DependencyProperty ArcListProperty = DependencyProperty.Register(
            "ArcList", 
            typeof (List<Arc>), 
            typeof (TreepieUserControl),
            new UIPropertyMetadata(null));
        
        /// <summary>
        /// Both click properties are registered with no metadata, so they default to null, and
        /// their registered names end in "Property".
        /// </summary>
        public static readonly DependencyProperty ArcSelectedByLeftClickProperty =
            DependencyProperty.Register(
                "ArcSelectedByLeftClickProperty", 
                typeof (Arc), 
                typeof (TreepieUserControl));

        public static readonly DependencyProperty ArcSelectedByRightClickProperty =
            DependencyProperty.Register(
                "ArcSelectedByRightClickProperty", 
                typeof (Arc), 
                typeof (TreepieUserControl));

        /// <summary>
        /// Registered as "ItsArcVisibilityFlag" while the CLR property is ArcVisibilityFlag;
        /// name-based lookups find only the registered name.
        /// </summary>
        public static readonly DependencyProperty ArcVisibilityProperty = DependencyProperty.Register(
            "ItsArcVisibilityFlag", 
            typeof (bool), 
            typeof (TreepieUserControl),
            new UIPropertyMetadata(false));

        /// <summary>
        /// AtHome, ClearOldTreepies and SplashTextVisibility default to true; the other bool
        /// properties default to false.
        /// </summary>
        public static readonly DependencyProperty AtHomeProperty = DependencyProperty.Register(
            "ItsAtHomeFlag", 
            typeof (bool), 
            typeof (TreepieUserControl),
            new UIPropertyMetadata(true));

        /// <summary>
        /// Element name paired with ItsBackArrowPath.
        /// </summary>
        private const string BACK_ARROW_ELEMENT_NAME = "backArrow";

        public static readonly DependencyProperty ClearOldTreepiesProperty =
            DependencyProperty.Register(
                "ItsClearOldTreepiesFlag", 
                typeof (bool), 
                typeof (TreepieUserControl),
                new UIPropertyMetadata(true));

        public static readonly DependencyProperty IsVisualizeTreepieFlagProperty =
            DependencyProperty.Register(
                "IsVisualizeTreepieFlag", 
                typeof (bool), 
                typeof (TreepieUserControl),
                new UIPropertyMetadata(false));

        /// <summary>
        /// Origin defaults to (100, 100), and TreepieRadius defaults to 0.
        /// </summary>
        public static readonly DependencyProperty OriginProperty = DependencyProperty.Register(
            "Origin", 
            typeof (Point), 
            typeof (TreepieUserControl),
            new UIPropertyMetadata(new Point(100, 100))
            );

        /// <summary>
        /// Registered under the name "Ess7Property" and defaults to TreepieTypeEnum.IsNone.
        /// </summary>
        public static readonly DependencyProperty SelectedTreepieProperty = DependencyProperty.Register(
            "Ess7Property", 
            typeof (TreepieTypeEnum), 
            typeof (TreepieUserControl),
            new UIPropertyMetadata(TreepieTypeEnum.IsNone));

        public static readonly DependencyProperty SplashTextVisibilityProperty = DependencyProperty.Register(
            "SplashTextVisibilityFlag", 
            typeof (bool), 
            typeof (TreepieUserControl),
            new UIPropertyMetadata(true));

        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
            "Title", 
            typeof (string), 
            typeof (TreepieUserControl),
            new UIPropertyMetadata(String.Empty)
            );

        public static readonly DependencyProperty TorchTransferedProperty = DependencyProperty.Register(
            "TorchTransfered", 
            typeof (bool), 
            typeof (TreepieUserControl),
            new UIPropertyMetadata(false));

        public static readonly DependencyProperty TreepieRadiusProperty = DependencyProperty.Register(
            "TreepieRadius", 
            typeof (double), 
            typeof (TreepieUserControl),
            new UIPropertyMetadata(0.0));

        /// <summary>
        /// Registered as "ItsTreepieTopAlignedFlag", unlike its CLR name, and defaults to false.
        /// </summary>
        public static readonly DependencyProperty TreepieTopAlignedFlagProperty =
            DependencyProperty.Register(
                "ItsTreepieTopAlignedFlag", 
                typeof (bool), 
                typeof (TreepieUserControl),
                new UIPropertyMetadata(false));

        /// <summary>
        /// No metadata is given, so the default is the TreepieTypeEnum value numbered 0, which is
        /// not necessarily the IsNone default used by SelectedTreepie.
        /// </summary>
        public static readonly DependencyProperty TreepieTypeProperty = DependencyProperty.Register(
            "TreepieType",
            typeof(TreepieTypeEnum),
            typeof(TreepieUserControl));

        private Path ItsBackArrowPath;

        /// <summary>
        /// Both dictionaries map an integer level to a radius and start empty, so a read with an
        /// absent key needs TryGetValue or ContainsKey to avoid KeyNotFoundException.
        /// </summary>
        private Dictionary<int, double> ItsClientLevelsToInitialRadii = new Dictionary<int, double>();

        private Dictionary<int, double> _itsOuterRadiiForDistanceToLeafNodeMapping = new Dictionary<int, double>();

        /// <summary>
        /// Both flags start true.
        /// </summary>
        private bool ItsIsFirstTimeFlag = true;

        private bool ItsIsOkToEnableRightClickMenuFlag = true;

        #endregion Data Members

        #region Properties (18)

        public bool AirTimeInvalidTextVisibilityFlag
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the item chain.
        /// </summary>
        /// <value>The item chain.</value>
       public List<Arc> ArcList { get; set; }

        /// <summary>
        /// Gets or sets the arc that is selected.
        /// </summary>
        /// <value>The arc selected.</value>
        public Arc ArcSelected
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the visibility flag indicating whether the wedge 
        /// information should be shown or hidden
        /// </summary>
        /// <value><c>true</c> if [arc visibility flag]; otherwise, <c>false</c>.</value>
        public bool ArcVisibilityFlag
        {
            get;
            set;
        }

        public bool AtHome
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a flag indicating whether to clear the treepie on the
        /// next recomputation or not.
        /// </summary>
        /// <value><c>true</c> if [clear old treepies flag]; otherwise, <c>false</c>.</value>
        public bool ClearOldTreepiesFlag
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the highlighted arc.
        /// </summary>
        /// <value>The highlighted arc.</value>
        public Arc HighlightedArc { get; set; }

        /// <summary>
        /// Gets or sets whether the treepie control is set to the large size.
        /// </summary>
        public bool IsBigTreepieFlag { get; set; }

        public bool IsVisualizeTreepieFlag
        {
            get;
            set;
        }

        public Point Origin
        {
            get;
            set;
        }

        public TreepieTypeEnum SelectedTreepie
        {
            get;
            set;
        }

        public bool SplashTextVisibilityFlag
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the size of the text header font.
        /// </summary>
        /// <value>The size of the text header font.</value>
        public double TextHeaderFontSize { get; set; }

        public string Title
        {
            get;
            set;
        }

        public bool TorchTransfered
        {
            get;
            set;
        }

        public double TreepieRadius
        {
            get;
            set;
        }

        public bool TreepieTopAlignedFlag
        {
            get;
            set;
        }

        public TreepieTypeEnum TreepieType
        {
            get;
            set;
        }

        #endregion Properties
    }
}
