using System.Threading.Tasks;
using Laundry.Core.Models;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace Laundry.Core.ViewModels
{
    /// <summary>
    /// The start (welcome) screen, shown first after the splash screen.
    /// </summary>
    public class StartViewModel : MvxViewModel
    {
        private readonly IMvxNavigationService _navigationService;

        public StartViewModel(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
            ContinueCommand = new MvxAsyncCommand(Continue);
        }

        public IMvxAsyncCommand ContinueCommand { get; }

        /// <summary>
        /// A stored user goes straight to home; anyone else registers first.
        /// </summary>
        private async Task Continue()
        {
            if (await User.GetSessionAsync() == null)
                await _navigationService.Navigate<RegisterInfosViewModel>();
            else
                await _navigationService.Navigate<MainViewModel>();
        }
    }
}
