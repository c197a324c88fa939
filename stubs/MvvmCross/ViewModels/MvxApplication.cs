// Stand-in for MvvmCross.ViewModels.IMvxApplication/MvxApplication/IMvxAppStart/MvxAppStart<TViewModel>.
using System.Threading.Tasks;
using MvvmCross.Navigation;

namespace MvvmCross.ViewModels
{
    public interface IMvxApplication
    {
        void Initialize();
        void Startup();
    }

    public interface IMvxAppStart
    {
        void Start(object hint = null);
        bool IsStarted { get; }
    }

    public abstract class MvxApplication : IMvxApplication
    {
        public virtual void Initialize()
        {
        }

        public virtual void Startup()
        {
        }

        protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
        {
            Mvx.IoCProvider.RegisterSingleton<IMvxAppStart>(() =>
                new MvxAppStart<TViewModel>(this, Mvx.IoCProvider.Resolve<IMvxNavigationService>()));
        }

        protected void RegisterAppStart(IMvxAppStart appStart)
        {
            Mvx.IoCProvider.RegisterSingleton(appStart);
        }
    }

    public class MvxAppStart<TViewModel> : IMvxAppStart where TViewModel : IMvxViewModel
    {
        public MvxAppStart(IMvxApplication application, IMvxNavigationService navigationService)
        {
            Application = application;
            NavigationService = navigationService;
        }

        protected IMvxApplication Application { get; }

        protected IMvxNavigationService NavigationService { get; }

        public bool IsStarted { get; private set; }

        public void Start(object hint = null)
        {
            IsStarted = true;
            Application?.Startup();
            var navigation = NavigateToFirstViewModel(hint);
            if (navigation.IsFaulted)
                navigation.GetAwaiter().GetResult();
        }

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
