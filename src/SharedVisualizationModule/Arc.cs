using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;
using Infrastructure.Enums;
using Infrastructure.Models;
using SharedVisualizationModule.Properties;

namespace SharedVisualizationModule
{
    public abstract partial class Arc : Shape
    {
        #region Constants (1)

        /// <summary>
        /// This defines what the smallest arc angle can be when being drawn
        /// by the any Treepie control
        /// </summary>
        public const float TINY_CHUNK_ANGLE = 1;

        #endregion Constants

        #region Fields (6)

        /// <summary>
        /// Defaults to 100 and is coerced to no less than 0; ItsCenterY works the same way.
        /// </summary>
        public static readonly DependencyProperty CenterXProperty = DependencyProperty.Register(
            "ItsCenterX", 
            typeof (double), 
            typeof (Arc),
            new FrameworkPropertyMetadata(100.0d, null, CoerceCenterX));

        public static readonly DependencyProperty CenterYProperty = DependencyProperty.Register(
            "ItsCenterY", 
            typeof (double), 
            typeof (Arc),
            new FrameworkPropertyMetadata(100.0d, null, CoerceCenterY));

        /// <summary>
        /// Defaults to 20. Validation rejects negative, NaN and infinite values by throwing from
        /// SetValue; coercion then caps the value at the outer radius.
        /// </summary>
        public static readonly DependencyProperty InnerRadiusProperty = DependencyProperty.Register(
            "ItsInnerRadius", 
            typeof (double), 
            typeof (Arc),
            new FrameworkPropertyMetadata(20.0d,null,CoerceInnerRadius), ValidateInnerRadius);

        /// <summary>
        /// Defaults to 50, is validated like the inner radius, and is coerced to no less than the
        /// inner radius.
        /// </summary>
        public static readonly DependencyProperty OuterRadiusProperty = DependencyProperty.Register(
            "ItsOuterRadius", 
            typeof (double), 
            typeof (Arc),
            new FrameworkPropertyMetadata(50.0d,null, CoerceOuterRadius), ValidateOuterRadius);

        /// <summary>
        /// Only 0 to 100 inclusive passes validation, and any other value makes SetValue throw
        /// ArgumentException. There is no coercion, so the value is never clamped.
        /// </summary>
        public static readonly DependencyProperty PercentageProperty = DependencyProperty.Register(
            "ItsPercentage", 
            typeof (double), 
            typeof (Arc),
            new FrameworkPropertyMetadata(0.0d), ValidatePercentage);

        private static readonly SolidColorBrush s_ItsHighlightedBrush;
        /// <summary>
        /// Coerced into [0, 360): -30 becomes 330 and 725 becomes 5.
        /// </summary>
        public static readonly DependencyProperty StartAngleProperty = DependencyProperty.Register(
            "ItsStartAngle",
            typeof(double),
            typeof(Arc),
            new FrameworkPropertyMetadata(0.0d, null, CoerceStartAngle));
        private static readonly SolidColorBrush s_ItsSelectedBrush;

        /// <summary>
        /// Coerced into [TINY_CHUNK_ANGLE, 360]: 0 becomes 1 and 400 becomes 360.
        /// </summary>
        public static readonly DependencyProperty WedgeAngleProperty = DependencyProperty.Register(
            "ItsWedgeAngle", 
            typeof (double), 
            typeof (Arc),
            new FrameworkPropertyMetadata(360.0d,null,CoerceWedgeAngle));
        #endregion Fields

        #region Properties (23)

        public ArcData ItsArcData
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the horizontal center of the arc (x coordinate)
        /// </summary>
        public double ItsCenterX
        {
            get { return (double)GetValue(CenterXProperty); }
            set { SetValue(CenterXProperty, value); }
        }

        /// <summary>
        /// Gets or sets the vertical center of the arc (y coordinate)
        /// </summary>
        public double ItsCenterY
        {
            get { return (double)GetValue(CenterYProperty); }
            set { SetValue(CenterYProperty, value); }
        }

        /// <summary>
        /// Gets the number of clients in the lineage of this 
        /// arc collection.
        /// </summary>
        /// <value>The client count.</value>
        public int ItsClientCount { get; }

        /// <summary>
        /// Gets the color of this item based on its data length in the lineage.
        /// </summary>
        /// <value>The color of the its.</value>
        public virtual Color ItsColor
        {
            // Mid grey, unless a derived type overrides it.
            get { return Color.FromScRgb(1, .5f, .5f, .5f); }
        }

        /// <summary>
        /// Gets the depth of this arc in the tree.
        /// </summary>
        /// <value>The distance to leaf node.</value>
        public int ItsDepthFromPrecious { get; }

        /// <summary>
        /// Gets the distance to leaf node.
        /// </summary>
        /// <value>The distance to leaf node.</value>
        /// <exception cref="System.NotSupportedException">arc cannot provide the shortest path to a leaf node</exception>
        public virtual int ItsDistanceToLeafNode { get { throw new NotSupportedException("arc cannot provide the shortest path to a leaf node"); } }

        /// <summary>
        /// Gets a flag indicating whether or not to push down 
        /// this arc (depending on the depth being zero).
        /// </summary>
        public virtual bool ItsDrawFlag { get { return false; } }

        /// <summary>
        /// Gets a flag indicating whether or not this arc has the root token
        /// in its lineage.
        /// </summary>
        /// <value><c>true</c> if [its has root token in lineage flag]; otherwise, <c>false</c>.</value>
        public virtual bool ItsHasRootTokenInLineageFlag { get; }

        /// <summary>
        /// Gets a flag indicating whether or not this 
        /// node of the tree has a token holder in its lineage
        /// (its children or its children's children).
        /// </summary>
        /// <value><c>true</c> if [its has torch in lineage flag]; otherwise, <c>false</c>.</value>
        public virtual bool ItsHasTorchInLineageFlag { get; }

        public double ItsInnerRadius
        {
            get { return (double)GetValue(InnerRadiusProperty); }
            set { SetValue(InnerRadiusProperty, value); }
        }
        /// <summary>
        /// Gets the is selectable flag.  If this flag is false, then no arc of this type
        /// can be selected.
        /// </summary>
        /// <value><c>true</c> if [its is selectable flag]; otherwise, <c>false</c>.</value>
        public virtual bool ItsIsSelectableFlag { get { return false; } }

        public double ItsOuterRadius
        {
            get { return (double)GetValue(OuterRadiusProperty); }
            set { SetValue(OuterRadiusProperty, value); }
        }

        /// <summary>
        /// Gets the total number of bytes associated with this specific
        /// wedge.
        /// </summary>
        /// <value>The percentage.</value>
        public double ItsPercentage
        {
            get { return (double)GetValue(PercentageProperty); }
            // Only this class sets the percentage, and the value still has to pass validation.
            private set { SetValue(PercentageProperty, value); }
        }

        /// <summary>
        /// Gets the visibility of the SSID information element of the arc.
        /// </summary>
        public Visibility ItsSsidInfoVisibility
        {
            get {
                // The base ItsDistanceToLeafNode throws NotSupportedException, so this getter
                // works only on types that override it. The SSID is hidden only at the
                // CHART_LEVELS depth with channel 0, and at that depth ItsArcData must be set.
                if ( ! ItsDistanceToLeafNode.Equals ( Settings.Default.CHART_LEVELS ) ) return Visibility.Visible;
                if ( ItsArcData.ItsChannel == 0 ) return Visibility.Hidden;
                
                return Visibility.Visible ;
            }
        }

        public virtual double ItsStartAngle
        {
            get { return (double)GetValue(StartAngleProperty); }
            set { SetValue(StartAngleProperty, value); }
        }

        public virtual double ItsWedgeAngle
        {
            get { return (double)GetValue(WedgeAngleProperty); }
            set { SetValue(WedgeAngleProperty, value); }
        }
        
        /// <summary>
        /// Gets or sets the type of the its treepie.
        /// </summary>
        /// <value>The type of the its treepie.</value>
        public TreepieTypeEnum ItsTreepieType { get; set; }

        #endregion Properties

        #region Methods (3)

        /// <summary>
        /// Calculates the start angle.
        /// </summary>
        /// <returns>System.Double.</returns>
        public abstract double CalculateStartAngle();

        /// <summary>
        /// Calculates the wedge angle.
        /// </summary>
        /// <returns>System.Double.</returns>
        public abstract double CalculateWedgeAngle();

        #endregion Methods

        #region Property Callbacks

        /// <summary>
        /// Validate callbacks see only the value, not the arc, so rules between the two radii live
        /// in the coerce callbacks.
        /// </summary>
        private static bool ValidateInnerRadius(object value)
        {
            return IsFiniteAndNotNegative((double)value);
        }

        private static bool ValidateOuterRadius(object value)
        {
            return IsFiniteAndNotNegative((double)value);
        }

        private static bool ValidatePercentage(object value)
        {
            double percentage = (double)value;
            return percentage >= 0 && percentage <= 100;
        }

        private static bool IsFiniteAndNotNegative(double value)
        {
            // Positive infinity passes value >= 0, so it needs its own test.
            return !double.IsNaN(value) && !double.IsInfinity(value) && value >= 0;
        }

        /// <summary>
        /// Reads the outer radius's current value. Nothing re-coerces one radius when the other
        /// changes, so the order of setting matters: with inner at 20, setting outer to 10 yields
        /// 20, and then setting inner to 5 leaves outer at 20.
        /// </summary>
        private static object CoerceInnerRadius(DependencyObject d, object baseValue)
        {
            return Math.Min((double)baseValue, (double)d.GetValue(OuterRadiusProperty));
        }

        private static object CoerceOuterRadius(DependencyObject d, object baseValue)
        {
            return Math.Max((double)baseValue, (double)d.GetValue(InnerRadiusProperty));
        }

        private static object CoerceStartAngle(DependencyObject d, object baseValue)
        {
            // The % operator keeps the sign of the dividend, so -30 % 360 is -30, and 360 is added
            // back.
            double angle = (double)baseValue % 360;
            return angle < 0 ? angle + 360 : angle;
        }

        private static object CoerceWedgeAngle(DependencyObject d, object baseValue)
        {
            return Math.Max(TINY_CHUNK_ANGLE, Math.Min(360, (double)baseValue));
        }

        private static object CoerceCenterX(DependencyObject d, object baseValue)
        {
            return Math.Max(0, (double)baseValue);
        }

        private static object CoerceCenterY(DependencyObject d, object baseValue)
        {
            return Math.Max(0, (double)baseValue);
        }

        #endregion Property Callbacks
    }
}
