/*
 * Typed layer over BaseBottomSheetFragment that exposes ViewModel as TViewModel by casting the
 * base property, so subclasses need no casts.
 */
using MvvmCross.ViewModels;

namespace Laundry.Droid.Fragments
{
    public abstract class BaseBottomSheetFragment<TViewModel> : BaseBottomSheetFragment
        where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            get { return (TViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected BaseBottomSheetFragment() { }
    }
}
