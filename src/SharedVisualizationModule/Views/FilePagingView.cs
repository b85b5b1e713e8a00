/*
 * Exported file paging view that receives its FilePagingViewModel through a private MEF property
 * import, which is set only after construction.
 */
using System.ComponentModel.Composition;
using SharedVisualizationModule.ViewModels;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for FilePagingView.xaml
    /// </summary>
    [Export]
    public partial class FilePagingView
    {
        #region Properties (1)

        [Import]
        private FilePagingViewModel ViewModelHandle { set; get; }

        #endregion Properties
    }
}
