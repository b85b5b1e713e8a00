using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using Filters.Models;
using RalnoVan.Infrastructure.ViewModels;

namespace Filters.ViewModels
{
    [Export(typeof(IFilterTabHandler))]
    [Export(typeof(FilterTabsViewModel))]
    public class FilterTabsViewModel : NotificationObject, IFilterTabHandler
    {
        /// <summary>
        /// Starts empty, so the tab methods work before any tab is set.
        /// </summary>
        private ObservableCollection<ITabElement> _itsFilterElements = new ObservableCollection<ITabElement>();

        public ObservableCollection<ITabElement> ItsFilterElements
        {
            get
            {
                return _itsFilterElements;
            }
            set
            {
                // Tabs added to the earlier collection stay with it, not with the new one.
                _itsFilterElements = value;
            }
        }

        #region IFilterTabHandler

        /// <summary>
        /// Adds the tab at the end.
        /// </summary>
        public void AddTab(ITabElement tabElement)
        {
            // Duplicates are allowed; the same tab can be added twice.
            ItsFilterElements.Add(tabElement);
        }

        /// <summary>
        /// Removes the tab.
        /// </summary>
        public void RemoveTab(ITabElement tabElement)
        {
            // Removes only the first equal tab and does nothing when the tab is absent.
            ItsFilterElements.Remove(tabElement);
        }

        /// <summary>
        /// Inserts the tab at the index.
        /// </summary>
        public void InsertTab(int index, ITabElement tabElement)
        {
            // The index must be from 0 to Count inclusive, or Insert throws
            // ArgumentOutOfRangeException.
            ItsFilterElements.Insert(index, tabElement);
        }

        /// <summary>
        /// Whether the tab is shown.
        /// </summary>
        public bool ContainsTab(ITabElement tabElement)
        {
            return ItsFilterElements.Contains(tabElement);
        }

        /// <summary>
        /// The tab whose tag equals the tag, or null.
        /// </summary>
        public ITabElement SearchTabByTag(object tag)
        {
            foreach (ITabElement element in ItsFilterElements)
            {
                // The static Equals handles null on either side, and the first matching tab wins.
                if (Equals(element.ItsTag, tag))
                {
                    return element;
                }
            }
            return null;
        }

        #endregion
    }
}
