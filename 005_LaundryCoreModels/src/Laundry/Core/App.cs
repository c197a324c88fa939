using System.Threading.Tasks;
using Laundry.Core.Helpers;
using Laundry.Core.ViewModels;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace Laundry.Core
{
    /// <summary>
    /// The MvvmCross application: its app start opens StartViewModel.
    /// </summary>
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            RegisterAppStart(new AppStart(this, Mvx.IoCProvider.Resolve<IMvxNavigationService>(), Mvx.IoCProvider.Resolve<IFirebaseToken>()));
        }
    }

    /// <summary>
    /// Refreshes the stored Firebase token once per launch, then shows the first screen.
    /// </summary>
    public class AppStart : MvxAppStart<StartViewModel>
    {
        private readonly IFirebaseToken _firebaseToken;

        public AppStart(IMvxApplication application, IMvxNavigationService navigationService, IFirebaseToken firebaseToken)
            : base(application, navigationService)
        {
            _firebaseToken = firebaseToken;
        }

        protected override async Task NavigateToFirstViewModel(object hint)
        {
            await _firebaseToken.UpdateToken();
            await base.NavigateToFirstViewModel(hint);
        }
    }
}
