using RalnoVan.Infrastructure.ViewModels;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;

namespace Filters.Models
{
    /// <summary>
    /// This is a base class that represent elements added to the popup used by the controls
    /// in the Filters location in the UI.  It extends <see cref="NotificationObject"/>
    /// </summary>
    public class FilterElement : NotificationObject, ITabElement
    {
        #region Private Fields

        private FilterElementType _itsFilterElementType;
        private Key _itsKey;
        private object _itsTag;
        private bool _itsInclusiveFilterFlag;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the filter element type
        /// </summary>
        public FilterElementType ItsFilterElementType
        {
            get
            {
                return _itsFilterElementType;
            }

            set
            {
                _itsFilterElementType = value;
            }
        }

        /// <summary>
        /// Gets and sets if this filter is the inclusive or exclusive version
        /// </summary>
        public bool ItsInclusiveFilterFlag
        {
            get
            {
                return _itsInclusiveFilterFlag;
            }
            // False, the default, selects the exclusive version of the filter.
            set
            {
                _itsInclusiveFilterFlag = value;
            }
        }

        /// <summary>
        /// Gets or Sets Key
        /// </summary>
        public Key ItsKey
        {
            get { return _itsKey; }
            set
            {
                _itsKey = value;
            }
        }

        /// <summary>
        /// Gets and sets the query string of the filter
        /// </summary>
        public string ItsQueryString
        {
            get;
            set;
        }

        public ICommand ItsRemoveCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or Sets Tag Name
        /// </summary>
        public object ItsTag
        {
            // Typed as object so any value can be attached; callers must cast it back to the type
            // they stored.
            get { return _itsTag; }
            set
            {
                _itsTag = value;
            }
        }
        #endregion
    }
}
