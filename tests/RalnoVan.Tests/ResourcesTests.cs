/*
 * Checks that the report names of two view models and two Wireshark strings from the Filters
 * resources read back as their expected text.
 */
using SharedVisualizationModule.ViewModels;
using Xunit;

namespace RalnoVan.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void ReportNamesAndWiresharkStringsAreReadFromTheirEmbeddedResources()
        {
            Assert.Equal("Associated Data", new AssociatedDataTableViewModel().ItsReportName);
            Assert.Equal("Active Selections", new ParentActiveSelectionViewModel().ItsReportName);
            // The global:: prefix makes name lookup start at the root namespace rather than inside
            // RalnoVan.Tests.
            Assert.Equal("Wireshark.exe", global::Filters.Properties.Resources.WiresharkExeName);
            Assert.Equal("/WiresharkDownloads", global::Filters.Properties.Resources.WiresharkDownloadUrlPath);
        }
    }
}
