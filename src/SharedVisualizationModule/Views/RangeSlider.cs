/*
 * A control for choosing a sub-range inside a span, with six dependency properties: the bounds
 * Minimum and Maximum, the selected RangeStart and RangeEnd, a MinimumRangeSpan, and a TintColor
 * brush. With the defaults, the selection covers the whole 0 to 100 span and the minimum span is
 * zero. Fields hold three thumbs (start, end and center), the selected-range, fill and overlay
 * borders, and an overlay canvas, each with a string constant naming its element. Handle-adjusted
 * start and end values, _NonUi points and fill widths sit beside them, and the RangeChanged and
 * RangeChangeCompleted events are declared for listeners.
 */
using System;
using System.Linq;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows;
using Infrastructure.Models;

namespace SharedVisualizationModule.Views
{
    public class RangeSlider : Control
    {
        #region Data Members (29)

        /// <summary>
        /// Element names for the slider's parts; each one matches a field of the same kind below
        /// (three Thumbs, the range, fill and overlay Borders, and a Canvas).
        /// </summary>
        private const string RANGE_CENTER_THUMB_NAME = "RangeCenterThumb";
        private const string RANGE_END_THUMB_NAME = "RangeEndThumb";

        private const string RANGE_START_THUMB_NAME = "RangeStartThumb";

        private const string SELECTED_RANGE_BORDER_NAME = "SelectedRangeBorder";

        private const string LEFT_FILL_BORDER_NAME = "LeftFillBorder";

        private Border ItsSelectedRangeBorder;

        /// <summary>
        /// No coerce or validate callbacks are registered on Minimum, Maximum, RangeStart, RangeEnd
        /// or MinimumRangeSpan. These properties therefore do not keep Minimum ≤ RangeStart ≤
        /// RangeEnd ≤ Maximum, and callers that set them must keep that order themselves.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register(
                "Maximum",
                typeof(double),
                typeof(RangeSlider),
                new PropertyMetadata(100.0));

        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register(
                "Minimum",
                typeof(double),
                typeof(RangeSlider),
                new PropertyMetadata(0.0));
        
        public static readonly DependencyProperty MinimumRangeSpanProperty =
            DependencyProperty.Register(
                "MinimumRangeSpan",
                typeof(double),
                typeof(RangeSlider),
                new PropertyMetadata(0.0));

        private Border ItsOverlayBorder;

        private const string OVERLAY_BORDER_NAME = "OverlayBorder";

        private Canvas ItsOverlayCanvas;

        private const string OVERLAY_CANVAS_NAME = "OverlayCanvas";

        private Thumb ItsRangeCenterThumb;

        /// <summary>
        /// The default RangeEnd of 100 and RangeStart of 0 equal the default Maximum and Minimum,
        /// so a new slider selects the full span.
        /// </summary>
        public static readonly DependencyProperty RangeEndProperty =
            DependencyProperty.Register(
                "RangeEnd",
                typeof(double),
                typeof(RangeSlider),
                new PropertyMetadata(100.0));

        private Thumb ItsRangeEndThumb;

        public static readonly DependencyProperty RangeStartProperty =
            DependencyProperty.Register(
                "RangeStart",
                typeof(double),
                typeof(RangeSlider),
                new PropertyMetadata(0.0));

        private Thumb ItsRangeStartThumb;

        private const string RIGHT_FILL_BORDER_NAME = "RightFillBorder";

        private Border ItsRightFillBorder;

        private Border RightFillBorder;

        /// <summary>
        /// The default blue brush is created once when the type loads and is the same object for
        /// every slider that does not set its own TintColor.
        /// </summary>
        public static readonly DependencyProperty TintColorProperty =
            DependencyProperty.Register(
                "TintColor",
                typeof(SolidColorBrush),
                typeof(RangeSlider),
                new PropertyMetadata(new SolidColorBrush(Colors.Blue)));

        private Point _NonUiCenterPoint;

        private Point _NonUiEndPoint;

        private Point _NonUiStartPoint;

        private double ItsAdjustedRightFillBorderWidth;

        private double ItsRightFillBorderWidth;
        #endregion Data Members

        #region Properties (10)

        //. Note, these represent the offset from the element on the far left.
        public double HandleAdjustedRangeStart
        {
            get;
        }

        public double HandleAdjustedRangeEnd
        {
            get;
        }

        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public double MinimumRangeSpan
        {
            get { return (double)GetValue(MinimumRangeSpanProperty); }
            set { SetValue(MinimumRangeSpanProperty, value); }
        }

        public double RangeEnd
        {
            get { return (double)GetValue(RangeEndProperty); }
            set { SetValue(RangeEndProperty, value); }
        }

        public double RangeStart
        {
            get { return (double)GetValue(RangeStartProperty); }
            set { SetValue(RangeStartProperty, value); }
        }

        public SolidColorBrush TintColor
        {
            get { return (SolidColorBrush)GetValue(TintColorProperty); }
            set { SetValue(TintColorProperty, value); }
        }
        #endregion Properties

        #region Events (2)

        // Occurs when [range change completed].
        public event EventHandler RangeChangeCompleted;

        // Occurs when [range changed].
        public event EventHandler RangeChanged;

        #endregion Events
    }
}
