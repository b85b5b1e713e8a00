using System.ComponentModel.Composition;

using Filters.Models;
using SharedVisualizationModule.Views;
using Filters.Views;
using Infrastructure.Views;

namespace SharedVisualizationModule
{
    /// <summary>
    /// This class is meant to be imported into the heads-up display class - its
    /// purpose is to distribute the imported controls to their respective receivers
    /// </summary>
    [Export]
    public class SharedViewsDistributor
    {
        #region Data Members (1)

        /// <summary>
        /// A handle to the <see cref="IHeaderTabElement"/> used to structure tabs.
        /// </summary>
        [Import]
        private IHeaderTabElement ItsHeaderElement;

        #endregion Data Members

        #region Properties (7)

        /// <summary>
        /// MEF fills this private import through reflection, so no public setter is needed. Without
        /// AllowDefault, composition fails if no matching export exists.
        /// </summary>
        [Import]
        private IFilterTabHandler ItsFilterTabHandler { set; get; }

        [Import]
        public FilePagingView ItFilePagingView { get; set; }

        /// <summary>
        /// Gets the filters view.
        /// </summary>
        /// <value>The filters view.</value>
        [Import]
        public FiltersView ItsFiltersView { get; set; }

        [Import]
        public ProgressView ItsProgressView { get; set; }

        [Import]
        public SlidieComboView ItsSlidieComboView { get; set; }

        /// <summary>
        /// The full name pins this module's ParentAssociatedDataTableView while other view
        /// namespaces are also imported.
        /// </summary>
        [Import]
        public SharedVisualizationModule.Views.ParentAssociatedDataTableView ItsAssociatedDataTableView { get; set; }

        [Import]
        public ParentActiveSelectionView ItsActiveSelectionView { get; set; }

        #endregion Properties
    }
}
