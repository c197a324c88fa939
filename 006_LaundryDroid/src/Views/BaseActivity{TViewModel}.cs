/*
 * Adds a typed ViewModel property over the base activity by casting the untyped one. Reading it
 * throws if the assigned view model is not a TViewModel.
 */
using Android.OS;
using Laundry.Core.Interfaces;
using Laundry.Core.Models;
using MvvmCross.Base;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;

namespace Laundry.Droid.Views
{
    public abstract class BaseActivity<TViewModel> : BaseActivity
        where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }
}
