/*
 * Shows views from MvvmCross view model requests and exposes the current view model.
 */
namespace AppCore
{
    using System.Threading.Tasks;

    using MvvmCross.ViewModels;

    public interface IPresenter
    {
        IMvxViewModel CurrentViewModel { get; }

        Task<bool> Show(MvxViewModelRequest request);
    }
}
