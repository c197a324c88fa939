// Stand-in for MvvmCross.Platforms.Android.Views: MvxActivity (view model from the presenter's
// request, binding context, view-model lifecycle), MvxActivity<T> and MvxSplashScreenActivity.
using Android.OS;
using AndroidX.AppCompat.App;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views
{
    /// <summary>
    /// This activity has no OnResume, OnPause or OnStop override, so its view model gets no
    /// ViewAppeared, ViewDisappearing or ViewDisappeared from it, which MvvmCross's activity sends.
    /// </summary>
    public class MvxActivity : AppCompatActivity, IMvxBindingContextOwner
    {
        IMvxViewModel viewModel;

        public MvxActivity() { BindingContext = new MvxAndroidBindingContext(() => this); }

        public IMvxBindingContext BindingContext { get; set; }

        public IMvxViewModel ViewModel
        {
            get => viewModel;
            set
            {
                viewModel = value;
                BindingContext.DataContext = value;
                OnViewModelSet();
            }
        }

        protected virtual void OnViewModelSet() { }

        public override void SetContentView(int layoutResID) => SetContentView(this.BindingInflate(layoutResID, null));

        /// <summary>The view model the presenter handed over with the intent, else a new one of the view's type.</summary>
        internal virtual IMvxViewModel LoadViewModel() =>
            MvxAndroidViewPresenter.TakeViewModel(Intent) ?? MvxAndroidViewPresenter.CreateViewModel(MvxAndroidViewPresenter.ViewModelTypeOf(GetType()));

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ViewModel = LoadViewModel();
        }

        protected override void OnStart()
        {
            base.OnStart();
            MvxAndroidViewPresenter.OnActivityStarted(this);
        }

        protected override void OnDestroy()
        {
            ViewModel?.ViewDestroy(IsFinishing);
            BindingContext.ClearAllBindings();
            base.OnDestroy();
        }
    }

    public class MvxActivity<TViewModel> : MvxActivity where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }

    /// <summary>Shows its layout, runs the app's setup on the main looper, then starts the app.</summary>
    public class MvxSplashScreenActivity : MvxActivity
    {
        readonly int resourceId;

        public MvxSplashScreenActivity(int resourceId) { this.resourceId = resourceId; }

        internal override IMvxViewModel LoadViewModel() => new MvxNullViewModel();

        /// <summary>
        /// Setup runs on the main looper after OnCreate returns, whereas MvvmCross's splash screen
        /// runs it on a background thread.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(resourceId);
            new Handler(Looper.MainLooper).Post(() =>
            {
                MvxAndroidSetup.EnsureInitialized(GetType().Assembly);
                TriggerFirstNavigate();
            });
        }

        protected virtual void TriggerFirstNavigate() => Mvx.IoCProvider.Resolve<IMvxAppStart>().Start();
    }
}
