/*
 * Plain data models behind the filter lists. SubframeFilter describes one entry of the subframe
 * list: a display name, a color, a selection flag and the 802.11 frame supertype and type it
 * stands for. SelectableItem pairs a string value with a checked state for a checkbox list. Each
 * setter here only stores the value in its backing field. The base class comes from the shared
 * view-model library.
 */
using Infrastructure.Services;
using RalnoVan.Infrastructure.ViewModels;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;

namespace Filters.Models
{
    /// <summary>
    /// One row of the subframe filter list. SubframeSuperFilter derives from it to group child rows
    /// under a supertype row.
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Classes are related.")]
    public class SubframeFilter : NotificationObject
    {
        #region Private Fields

        private Color _itsColor;
        private string _itsDisplayName;
        /// <summary>
        /// A nullable bool, so the flag can hold a third, null state besides checked and unchecked.
        /// </summary>
        private bool? _itsFilterSelectedFlag;

        /// <summary>
        /// Matches the input of PacketsFilterService.AddSubframeFilter, which keeps packets of this
        /// supertype.
        /// </summary>
        private IEEE80211FrameSupertype _itsFrameSuperType;
        /// <summary>
        /// Matches the input of PacketsFilterService.AddOtherSubframesFilter, which keeps packets
        /// of this exact frame type. The same frame type also gives that filter its key.
        /// </summary>
        private IEEE80211FrameType _itsFrameType;

        #endregion

        #region Public Properties

        public Color ItsColor
        {
            get
            {
                return _itsColor;
            }

            set
            {
                _itsColor = value;
            }
        }

        public string ItsDisplayName
        {
            get
            {
                return _itsDisplayName;
            }

            set
            {
                _itsDisplayName = value;
            }
        }

        public bool? ItsFilterSelectedFlag
        {
            get { return _itsFilterSelectedFlag; }
            set
            {
                _itsFilterSelectedFlag = value;
            }
        }

        public IEEE80211FrameSupertype ItsFrameSuperType
        {
            get
            {
                return _itsFrameSuperType;
            }

            set
            {
                _itsFrameSuperType = value;
            }
        }

        public IEEE80211FrameType ItsFrameType
        {
            get
            {
                return _itsFrameType;
            }

            set
            {
                _itsFrameType = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// This class is the model for the checkbox list selections
    /// </summary>
    public class SelectableItem : NotificationObject
    {
        #region Private Fields

        /// <summary>
        /// Whether the checkbox for this item is checked.
        /// </summary>
        private bool _itsSelectedState;
        /// <summary>
        /// The text this item stands for in the list.
        /// </summary>
        private string _itsValue;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or Sets ItsSelectedState
        /// </summary>
        public bool ItsSelectedState
        {
            get
            {
                return _itsSelectedState;
            }

            set
            {
                _itsSelectedState = value;
            }
        }

        /// <summary>
        /// Gets and sets the value of the selectable items
        /// </summary>
        public string ItsValue
        {
            get
            {
                return _itsValue;
            }

            set
            {
                _itsValue = value;
            }
        }

        #endregion
    }
}
