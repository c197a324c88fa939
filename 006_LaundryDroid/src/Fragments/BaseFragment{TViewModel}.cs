/*
 * Typed layer over BaseFragment that exposes ViewModel as TViewModel by casting the base property.
 */
using MvvmCross.ViewModels;

namespace Laundry.Droid.Fragments
{
    public abstract class BaseFragment<TViewModel> : BaseFragment
        where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            get { return (TViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected BaseFragment() { }
    }
}
