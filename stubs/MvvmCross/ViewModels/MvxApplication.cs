// Stand-in for MvvmCross.ViewModels.IMvxApplication/MvxApplication/IMvxAppStart/MvxAppStart<TViewModel>.
using System.Threading.Tasks;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    public interface IMvxApplication
    {
        void Initialize();
    }

    public interface IMvxAppStart
    {
        void Start(object hint = null);
    }

    public abstract class MvxApplication : IMvxApplication
    {
        public virtual void Initialize()
        {
        }

        protected void RegisterAppStart(IMvxAppStart appStart)
        {
            Mvx.IoCProvider.RegisterSingleton(appStart);
        }
    }

    public class MvxAppStart<TViewModel> : IMvxAppStart where TViewModel : IMvxViewModel
    {
        /// <summary>
        /// The application argument is ignored here; MvvmCross keeps it and runs its startup before
        /// it navigates to the first view model.
        /// </summary>
        public MvxAppStart(IMvxApplication application, IMvxNavigationService navigationService)
        {
            NavigationService = navigationService;
        }

        protected IMvxNavigationService NavigationService { get; }

        public async void Start(object hint = null) => await NavigateToFirstViewModel(hint);

        protected virtual Task NavigateToFirstViewModel(object hint) => NavigationService.Navigate<TViewModel>();
    }

    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(System.Type viewModelType)
        {
            ViewModelType = viewModelType;
        }

        public System.Type ViewModelType { get; set; }
    }

    public class MvxViewModelInstanceRequest : MvxViewModelRequest
    {
        public MvxViewModelInstanceRequest(IMvxViewModel viewModelInstance) : base(viewModelInstance.GetType())
        {
            ViewModelInstance = viewModelInstance;
        }

        public IMvxViewModel ViewModelInstance { get; set; }
    }
}
