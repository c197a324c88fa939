// Stand-in for MvvmCross fragments: MvxFragment (MvvmCross.Platforms.Android.Views.Fragments) and
// MvxBottomSheetDialogFragment (MvvmCross.DroidX.Material), each with its view model, binding
// context and the view-model lifecycle.
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views.Fragments
{
    public interface IMvxFragmentView : IMvxBindingContextOwner
    {
        IMvxViewModel ViewModel { get; set; }
    }

    /// <summary>
    /// Calls only ViewDestroy on its view model, unlike MvvmCross's fragment, which also raises the
    /// appearing and disappearing calls from its lifecycle.
    /// </summary>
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
    /// <summary>
    /// Like MvxFragment here, it calls only ViewDestroy on its view model.
    /// </summary>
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
