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
