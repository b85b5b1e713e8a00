namespace Infrastructure.ViewModels
{
    /// <summary>
    /// A dashboard's view model, made of a table generator and a graph package.
    /// </summary>
    public class DashboardViewModel<TTableGenerator, TGraphPackage>
    {
        /// <summary>
        /// The name of the property that moving the dashboard's splitter changes.
        /// </summary>
        public const string StackViewPropertyName = "ItsSplitterLocation";
    }
}
