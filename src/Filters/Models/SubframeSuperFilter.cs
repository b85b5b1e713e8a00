/*
 * A subframe filter row that also holds its own child subframe rows, so a supertype entry can
 * carry the subtype entries listed beneath it.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace Filters.Models
{
    public class SubframeSuperFilter : SubframeFilter
    {
        #region Private Variables

        private bool _itsFilterSelectedFlag;

        /// <summary>
        /// The child rows. The property replaces the whole collection.
        /// </summary>
        private ObservableCollection<SubframeFilter> _itsSubframeFilters;

        #endregion

        #region Public Properties

        public ObservableCollection<SubframeFilter> ItsSubframeFilters
        {
            get
            {
                return _itsSubframeFilters;
            }

            set
            {
                _itsSubframeFilters = value;
            }
        }

        #endregion
    }
}
