/*
 * Exported combo view that takes part in Prism's active-awareness through IActiveAware. It gets a
 * SlidieViewModel and a TreepieSelectorViewModel from MEF imports.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;

using Microsoft.Practices.Prism;
using SharedVisualizationModule.ViewModels;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for SlidieComboView.xaml
    /// </summary>
    [Export]
    public partial class SlidieComboView : IActiveAware
    {
        #region Data Members (1)

        private bool _isActive;

        #endregion Data Members

        #region Properties (3)

        public bool IsActive
        {
            get { return _isActive; }

            set
            {
                // The event fires on every set, even when the value is unchanged, so handlers must
                // tolerate repeated notifications.
                _isActive = value;
                
                if (IsActiveChanged != null)
                    IsActiveChanged(this, EventArgs.Empty);
            }
        }

        [Import]
        public SlidieViewModel SlidieViewModel { set; private get; }

        [Import]
        private TreepieSelectorViewModel ViewModelHandle { set; get; }

        #endregion Properties
        
        #region Events (1)

        public event EventHandler IsActiveChanged;
        #endregion Events
    }
}
