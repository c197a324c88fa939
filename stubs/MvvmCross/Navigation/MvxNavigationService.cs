// Stand-in for MvvmCross.Navigation.IMvxNavigationService/MvxNavigationService: view-model lifecycle, then presenter.
using System.Threading.Tasks;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationService
    {
        Task<bool> Navigate<TViewModel>() where TViewModel : IMvxViewModel;
        Task<bool> Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>;
        Task<bool> Navigate(IMvxViewModel viewModel);
        Task<bool> Close(IMvxViewModel viewModel);
    }

    public class MvxNavigationService : IMvxNavigationService
    {
        public Task<bool> Navigate<TViewModel>() where TViewModel : IMvxViewModel
            => Navigate((IMvxViewModel)Mvx.IoCProvider.IoCConstruct(typeof(TViewModel)));

        public async Task<bool> Navigate<TViewModel, TParameter>(TParameter param) where TViewModel : IMvxViewModel<TParameter>
        {
            var viewModel = (TViewModel)Mvx.IoCProvider.IoCConstruct(typeof(TViewModel));
            viewModel.Prepare();
            viewModel.Prepare(param);
            // Initialize is awaited before the view is shown here; MvvmCross starts it as the view
            // model's InitializeTask and shows without waiting.
            await viewModel.Initialize();
            return await Show(viewModel);
        }

        public async Task<bool> Navigate(IMvxViewModel viewModel)
        {
            viewModel.Prepare();
            await viewModel.Initialize();
            return await Show(viewModel);
        }

        public Task<bool> Close(IMvxViewModel viewModel)
            => Mvx.IoCProvider.Resolve<IMvxViewPresenter>().Close(viewModel);

        private Task<bool> Show(IMvxViewModel viewModel)
            => Mvx.IoCProvider.Resolve<IMvxViewPresenter>().Show(new MvxViewModelInstanceRequest(viewModel));
    }
}
