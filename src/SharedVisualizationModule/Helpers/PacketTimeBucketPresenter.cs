#region Using statements

using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Infrastructure.Enums;
using PacketModel;
using SharedVisualizationModule.ViewModels;

#endregion

namespace SharedVisualizationModule.Helpers
{
    /// <summary>
    ///  This class "presents" the PacketTimeBucket via the GetBitmap function.
    /// </summary>
    public class PacketTimeBucketPresenter : AbstractPresenter
    {

        #region Public Properties

        /// <summary>
        ///  The bitmaps which are displayed as the background.
        /// </summary>
        protected IDictionary<TreepieTypeEnum, BitmapSource> ItsBitmaps
        {
            get;
            set;
        }

        private const int BitmapOffset = 15;
        private const int ROUND_TO_FIVE = 5;
        private const int PERCENT_TRACE_ROW = 50;
        private const double AxesFontSize = 10;


        /// <summary>
        /// The amount of buckets in the ItsPacketTimeBucket.
        /// </summary>
        public int ItsCount
        {
            get
            {
                return ItsPacketTimeBucket.Count;
            }
        }

        /// <summary>
        /// The maximum value of the packet buckets.
        /// </summary>
        public IDictionary<TreepieTypeEnum, double> ItsPacketBucketsMaxDict { get; set; }

        /// <summary>
        /// The minimum value of the packet buckets.
        /// </summary>
        public IDictionary<TreepieTypeEnum, double> ItsPacketBucketsMinDict { get; set; }

        /// <summary>
        ///  The packets to be visualized.
        /// </summary>
        public IList<PacketTimeBucket> ItsPacketTimeBucket { get; set; }

        /// <summary>
        ///  Used to switch out the RenderTarget while running the visualization.
        /// </summary>
        public TreepieTypeEnum ItsType { get; set; }
        
        /// <summary>
        /// The typeface used when trying to draw on the visualization backing.
        /// </summary>
        public Typeface ItsTypeface { get; protected set; }

        #endregion

        /// <summary>
        /// The buckets' values for ItsType, as bars from the bottom, scaled between the min and the max of that type;
        /// one bitmap is kept for each type while its size is unchanged.
        /// </summary>
        public override BitmapSource GetBitmap(System.Windows.Size size)
        {
            if (ItsBitmaps == null)
            {
                ItsBitmaps = new Dictionary<TreepieTypeEnum, BitmapSource>();
            }
            BitmapSource kept;
            // kept stays null for a type with no bitmap yet; it is passed by ref so that Kept can
            // replace it.
            ItsBitmaps.TryGetValue(ItsType, out kept);
            ItsBitmaps[ItsType] = Kept(ref kept, size, DrawBuckets);
            return kept;
        }

        /// <summary>
        /// Drops the kept bitmaps.
        /// </summary>
        public override void ClearBitmap()
        {
            // The next GetBitmap call redraws every type, because the dictionary is rebuilt empty.
            ItsBitmaps = null;
        }

        private void DrawBuckets(DrawingContext context, System.Windows.Size size)
        {
            // With no buckets nothing is drawn, which also keeps the bucket width below from
            // dividing by zero.
            if (ItsPacketTimeBucket == null || ItsCount == 0)
            {
                return;
            }
            // Both dictionaries must hold ItsType; otherwise the indexer throws
            // KeyNotFoundException.
            double min = ItsPacketBucketsMinDict[ItsType];
            double span = ItsPacketBucketsMaxDict[ItsType] - min;
            // For example, width 455 with 10 buckets gives (455 - 5 - 50) / 10 = 40 per bar.
            double bucketWidth = (size.Width - DrawingCalculator.LEFT_MARGIN - DrawingCalculator.RIGHT_MARGIN) / ItsCount;
            Brush fill = FillBrush ?? new SolidColorBrush(ItsForeColor);
            for (int index = 0; index < ItsCount; index++)
            {
                double value;
                // A bucket with no value for ItsType counts as 0.
                ItsPacketTimeBucket[index].ItsValues.TryGetValue(ItsType, out value);
                // Bars scale into the height less BitmapOffset: with height 115, the max value
                // draws 100 tall. Equal min and max draw nothing.
                double height = span > 0 ? (value - min) / span * (size.Height - BitmapOffset) : 0;
                // Values at or below the minimum draw no bar.
                if (height > 0)
                {
                    context.DrawRectangle(fill, null, new System.Windows.Rect(DrawingCalculator.LEFT_MARGIN + index * bucketWidth,
                                                                             size.Height - height, bucketWidth, height));
                }
            }
        }
    }
}
