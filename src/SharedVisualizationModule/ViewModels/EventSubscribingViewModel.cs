/*
 * A MEF-exported view model that raises change notifications through NotificationObject. It holds
 * a collection view of colour samples, a _selectedColorByRssi integer, the event aggregator, and
 * tokens for three packet-type-chosen subscriptions.
 */
using System;
using RalnoVan.Infrastructure.ViewModels;
using System.ComponentModel;
using System.ComponentModel.Composition;
using RalnoVan.Infrastructure.Events;

namespace SharedVisualizationModule.ViewModels
{
    [Export]
    internal partial class EventSubscribingViewModel : NotificationObject, IDisposable
    {
        private ICollectionView _colorSamplesCollection;
        private readonly IEventAggregator _eventAggregator;
        private int _selectedColorByRssi;
        private SubscriptionToken _subscriptionTokenPacketTypeChosen;
        private SubscriptionToken _subscriptionTokenPacketTypeChosenByColor;
        private SubscriptionToken _subscriptionTokenPacketTypeChosenByDistance;

        /// <summary>
        /// Drops the event subscriptions.
        /// </summary>
        public void Dispose()
        {
            _subscriptionTokenPacketTypeChosen = null;
            _subscriptionTokenPacketTypeChosenByColor = null;
            _subscriptionTokenPacketTypeChosenByDistance = null;
        }
    }
}
