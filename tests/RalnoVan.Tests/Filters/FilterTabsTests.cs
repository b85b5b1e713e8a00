using System.ComponentModel.Composition.Hosting;
using Filters.Models;
using Filters.ViewModels;
using Xunit;

namespace RalnoVan.Tests.Filters
{
    public class FilterTabsTests
    {
        [Fact]
        public void TabsAreAddedInsertedFoundAndRemovedThroughTheExportedHandler()
        {
            var container = new CompositionContainer(new TypeCatalog(typeof(FilterTabsViewModel)));
            var handler = container.GetExportedValue<IFilterTabHandler>();
            var first = new FilterElement { ItsTag = "mac" };
            var second = new FilterElement { ItsTag = "ssid" };

            handler.AddTab(first);
            handler.InsertTab(0, second);
            Assert.Equal(new ITabElement[] { second, first }, container.GetExportedValue<FilterTabsViewModel>().ItsFilterElements);
            Assert.Same(first, handler.SearchTabByTag("mac"));
            Assert.Null(handler.SearchTabByTag("channel"));

            handler.RemoveTab(second);
            Assert.False(handler.ContainsTab(second));
            Assert.True(handler.ContainsTab(first));
        }
    }
}
