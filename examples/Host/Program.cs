using System;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Regions;
using PacketsModule.Views;
using RalnoVan.Infrastructure.Interfaces;

namespace RalnoVan.Host
{
    /// <summary>
    /// The host's part of the shell: composes the project's parts and shows each workflow tab view in a main window.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Composes the views, shows them in a main window, one tab each in their sort-hint order, and runs it.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var container = new CompositionContainer(new AssemblyCatalog(typeof(PacketsDashboardView).Assembly));
            var tabs = new TabControl();
            foreach (IWorkflowTabView view in container.GetExportedValues<IWorkflowTabView>()
                                                       .OrderBy(view => view.GetType().GetCustomAttribute<ViewSortHintAttribute>()?.Hint))
            {
                tabs.Items.Add(new TabItem { Header = view.ItsTabType, Content = view });
            }
            var window = new Window { Title = "RalnoVan", Width = 1024, Height = 768, Content = tabs };
            new Application().Run(window);
            container.Dispose();
        }
    }
}
