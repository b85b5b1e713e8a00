/*
 * Backing state for a drop-down filter control. It holds the list of selectable items, whether the
 * drop-down is enabled, and the command and command target the control invokes.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Filters.Models;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;

namespace Filters.ViewModels
{
    public class FilterDropDownViewModel : NotificationObject
    {
        /// <summary>
        /// Each item carries its own checked state, so the list holds the selection as well as the
        /// choices.
        /// </summary>
        private ObservableCollection<SelectableItem> _itsDropDownList;

        /// <summary>
        /// Filled in by MEF composition after the object is built, so it is not yet set during
        /// construction.
        /// </summary>
        [Import]
        private readonly IEventAggregator ItsEventAggregator;

        private bool _itsDropDownEnabled;
        private ICommand _itsCommand;
        private IInputElement _itsCommandTarget;

        public ICommand ItsCommand
        {
            get { return _itsCommand; }
            set
            {
                _itsCommand = value;
            }
        }

        public bool ItsDropDownEnabled
        {
            get { return _itsDropDownEnabled; }
            set
            {
                // Returning early on an equal value means OnPropertyChanged is called only when
                // the enabled state actually flips.
                if (value.Equals(_itsDropDownEnabled)) return;
                _itsDropDownEnabled = value;
                OnPropertyChanged();
            }
        }

        public IInputElement ItsCommandTarget
        {
            get { return _itsCommandTarget; }
            set
            {
                _itsCommandTarget = value;
            }
        }

        /// <summary>
        /// Gets and sets the items of the drop down list
        /// </summary>
        public ObservableCollection<SelectableItem> ItsDropDownList
        {
            get
            {
                return _itsDropDownList;
            }
            set
            {
                _itsDropDownList = value;
            }
        }
    }
}
