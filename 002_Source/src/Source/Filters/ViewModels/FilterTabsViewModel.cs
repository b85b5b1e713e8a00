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
        private ObservableCollection<ITabElement> _itsFilterElements;

        public ObservableCollection<ITabElement> ItsFilterElements
        {
            get
            {
                return _itsFilterElements;
            }
            set
            {
                _itsFilterElements = value;
            }
        }
    }
}
