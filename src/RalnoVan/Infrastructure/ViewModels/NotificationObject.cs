using System.Runtime.CompilerServices;

namespace RalnoVan.Infrastructure.ViewModels
{
    /// <summary>
    /// The product's base of view models: Prism's notification object with a change notice for the calling property.
    /// </summary>
    public abstract class NotificationObject : Microsoft.Practices.Prism.ViewModel.NotificationObject
    {
        /// <summary>
        /// Raises PropertyChanged for the calling property, or for the one named.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Called with no argument, the compiler passes the calling member's name, so a setter
            // raises the change for itself.
            RaisePropertyChanged(propertyName);
        }
    }
}
