#region Using Directives

using System.Windows.Input;
using Infrastructure.Interfaces;
using RalnoVan.Infrastructure.Events;
using Microsoft.Practices.Prism.ViewModel;
using PacketModel;
using PacketModel.Services;

#endregion

namespace SharedVisualizationModule.ViewModels
{
    /// <summary>
    /// The viewmodel used to find/bind the selected node in the AssociatedDataTableViewMode's AssociatedTreeView.
    /// </summary>
    public class SelectedNodeViewModel : NotificationObject
    {
        #region Private Members

        /// <summary>
        /// The properties below are auto-properties, so none of them raises PropertyChanged through
        /// the NotificationObject base, and a bound view reads them only once.
        /// </summary>
        private bool theirGlobalSelectionEnabled;

        #endregion



        /// <summary>
        /// The data bound to this node.
        /// </summary>
        public IBssidDetails ItsBssid { get; set; }


        /// <summary>
        /// The command that gets kicked off when we select a BSSID.
        /// </summary>
        public ICommand ItsSelectBssidCommand { get; set; }


        /// <summary>
        /// The command which will tell a subscriber to edit an AP's alias.
        /// </summary>
        public ICommand ItsEditAliasCommand { get; set; }



        /// <summary>
        /// Whether or not it is enabled.
        /// </summary>
        public bool ItsSelectionEnabledFlag { get; set; }
    }
}
