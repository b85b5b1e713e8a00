using System;
using RalnoVan.Infrastructure.ViewModels;
using System.ComponentModel;
using System.ComponentModel.Composition;
using RalnoVan.Infrastructure;
using RalnoVan.Infrastructure.Collections;
using RalnoVan.Infrastructure.Events;
using RalnoVan.WiFi.Events;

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
    }
}
