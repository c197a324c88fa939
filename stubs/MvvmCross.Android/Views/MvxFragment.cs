// Stand-in for MvvmCross fragments: MvxFragment (MvvmCross.Platforms.Android.Views.Fragments) and
// MvxBottomSheetDialogFragment (MvvmCross.DroidX.Material), each with its view model, binding
// context and the view-model lifecycle.
using Android.OS;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views.Fragments
{
    public interface IMvxFragmentView : IMvxBindingContextOwner
    {
        IMvxViewModel ViewModel { get; set; }
    }

    public class MvxFragment : AndroidX.Fragment.App.Fragment, IMvxFragmentView
    {
        IMvxViewModel viewModel;

        public MvxFragment() { BindingContext = new MvxAndroidBindingContext(() => Activity); }

        public IMvxBindingContext BindingContext { get; set; }

        public virtual IMvxViewModel ViewModel
        {
            get => viewModel;
            set
            {
                viewModel = value;
                BindingContext.DataContext = value;
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ViewModel?.ViewCreated();
        }

        public override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        public override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        public override void OnPause()
        {
            ViewModel?.ViewDisappearing();
            base.OnPause();
        }

        public override void OnStop()
        {
            ViewModel?.ViewDisappeared();
            base.OnStop();
        }

        public override void OnDestroyView()
        {
            BindingContext.ClearAllBindings();
            base.OnDestroyView();
        }

        public override void OnDestroy()
        {
            ViewModel?.ViewDestroy();
            base.OnDestroy();
        }
    }
}

namespace MvvmCross.DroidX.Material
{
    public class MvxBottomSheetDialogFragment : Google.Android.Material.BottomSheet.BottomSheetDialogFragment, MvvmCross.Platforms.Android.Views.Fragments.IMvxFragmentView
    {
        IMvxViewModel viewModel;

        public MvxBottomSheetDialogFragment() { BindingContext = new MvxAndroidBindingContext(() => Dialog?.Context ?? Activity); }

        public IMvxBindingContext BindingContext { get; set; }

        public virtual IMvxViewModel ViewModel
        {
            get => viewModel;
            set
            {
                viewModel = value;
                BindingContext.DataContext = value;
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ViewModel?.ViewCreated();
        }

        public override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        public override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        public override void OnPause()
        {
            ViewModel?.ViewDisappearing();
            base.OnPause();
        }

        public override void OnStop()
        {
            ViewModel?.ViewDisappeared();
            base.OnStop();
        }

        public override void OnDestroyView()
        {
            BindingContext.ClearAllBindings();
            base.OnDestroyView();
        }

        public override void OnDestroy()
        {
            ViewModel?.ViewDestroy();
            base.OnDestroy();
        }
    }
}
