#region Using Directives

using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Input;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.WiFi;
using RalnoVan.WiFi.Interfaces;
using PacketModel;

#endregion

namespace SharedVisualizationModule.ViewModels
{
    /// <summary>
    /// This is a wrapper view model for the actual alias window which will pop up.
    /// </summary>
    [Export]
    public class AliasWindowViewModel : NotificationObject
    {
        #region Private Members

        /// <summary>
        /// The public properties are auto-properties, so none of them raises PropertyChanged, and a
        /// bound view sees only the values present when it reads them. As a MEF export with no
        /// creation policy, the instance is shared by default.
        /// </summary>
        private readonly ApAliasService aliasService;
        private string _currentAlias;
        private IMacAddress _newBssid;
        private string _newAlias;

        #endregion

        /// <summary>
        /// used to signal to the AliasService the name is done being edited.
        /// </summary>
        public ICommand ItsFinishedAliasEditingCommand { get; set; }


        /// <summary>
        /// The current alias as displayed in the viewmodel.
        /// </summary>
        public string ItsCurrentAlias { get; set; }


        /// <summary>
        /// The Bssid this viewmodel's trying to assign. 
        /// </summary>
        public IMacAddress ItsBssid { get; set; }


        /// <summary>
        /// The new Alias as entered into the viewmodel.
        /// </summary>
        public string ItsNewAlias { get; set; }


        /// <summary>
        /// This gets fired when the window is finished being edited.
        /// </summary>
        public ICommand ItsEditCompletedCommandHandler { get; set; }
    }
}
