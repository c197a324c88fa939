// Stand-in for MvvmCross.Platforms.Android.Presenters: the presenter finds the view whose view model
// type matches the request (in the view assemblies) and shows it by its presentation attribute:
// none or MvxActivityPresentation = a new activity; MvxDialogFragmentPresentation = a dialog
// fragment over the current activity; MvxFragmentPresentation = a fragment in the host's frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.Content;
using Android.Host;
using Android.OS;
using AndroidX.Fragment.App;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Presenters
{
    public interface IMvxAndroidViewPresenter : IMvxViewPresenter
    {
    }

    public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
    {
        const string ViewModelRequestKey = "MvxLaunchData";
        static readonly Dictionary<int, IMvxViewModel> pending = new Dictionary<int, IMvxViewModel>();
        static readonly List<(Type Host, Action Add)> waitingForHost = new List<(Type, Action)>();
        static int nextRequest;
        readonly List<Type> viewTypes;

        public MvxAndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies)
        {
            // A new setup (a new launch) drops the requests of the last one.
            lock (pending) pending.Clear();
            waitingForHost.Clear();
            viewTypes = androidViewAssemblies.Distinct().SelectMany(a => a.GetTypes())
                .Where(t => !t.IsAbstract && (typeof(MvxActivity).IsAssignableFrom(t) || typeof(IMvxFragmentView).IsAssignableFrom(t))).ToList();
        }

        /// <summary>The view model type of a view: its first concrete ViewModel property type.</summary>
        public static Type ViewModelTypeOf(Type viewType) =>
            viewType.GetProperties().FirstOrDefault(p => p.Name == "ViewModel" && !p.PropertyType.IsInterface && !p.PropertyType.IsAbstract)?.PropertyType;

        public Task<bool> Show(MvxViewModelRequest request)
        {
            var viewModel = (request as MvxViewModelInstanceRequest)?.ViewModelInstance ?? CreateViewModel(request.ViewModelType);
            var viewType = viewTypes.FirstOrDefault(t => ViewModelTypeOf(t) == request.ViewModelType)
                ?? throw new InvalidOperationException("No view for " + request.ViewModelType.Name);
            var attribute = viewType.GetCustomAttribute<MvxFragmentPresentationAttribute>();
            if (attribute is MvxDialogFragmentPresentationAttribute dialog)
                ShowDialogFragment(viewType, dialog, viewModel);
            else if (attribute != null)
                ShowFragment(viewType, attribute, viewModel);
            else
                ShowActivity(viewType, viewModel);
            return Task.FromResult(true);
        }

        static void ShowActivity(Type viewType, IMvxViewModel viewModel)
        {
            Context context = Device.Foreground ?? global::Android.App.Application.Context;
            var intent = new Intent(context, viewType);
            lock (pending)
            {
                pending[++nextRequest] = viewModel;
                intent.PutExtra(ViewModelRequestKey, nextRequest);
            }
            context.StartActivity(intent);
        }

        static Fragment CreateFragment(Type viewType, IMvxViewModel viewModel)
        {
            var fragment = (Fragment)Activator.CreateInstance(viewType);
            ((IMvxFragmentView)fragment).ViewModel = viewModel;
            Device.Print("SHOW: " + viewType.Name);
            return fragment;
        }

        static void ShowDialogFragment(Type viewType, MvxDialogFragmentPresentationAttribute attribute, IMvxViewModel viewModel)
        {
            var activity = (FragmentActivity)Device.Foreground;
            var fragment = (DialogFragment)CreateFragment(viewType, viewModel);
            fragment.Cancelable = attribute.Cancelable;
            var transaction = activity.SupportFragmentManager.BeginTransaction();
            if (attribute.AddToBackStack)
                transaction.AddToBackStack(viewType.Name);
            fragment.Show(transaction, viewType.Name);
        }

        void ShowFragment(Type viewType, MvxFragmentPresentationAttribute attribute, IMvxViewModel viewModel)
        {
            void Add()
            {
                var host = (FragmentActivity)Device.Foreground;
                var transaction = host.SupportFragmentManager.BeginTransaction()
                    .Replace(attribute.FragmentContentId, CreateFragment(viewType, viewModel), viewType.Name);
                if (attribute.AddToBackStack)
                    transaction.AddToBackStack(viewType.Name);
                transaction.Commit();
            }
            if (attribute.ActivityHostViewModelType == null || (Device.Foreground as MvxActivity)?.ViewModel?.GetType() == attribute.ActivityHostViewModelType)
                Add();
            else
            {
                // The host activity is shown first; the fragment goes in once it has started and resumed.
                waitingForHost.Add((attribute.ActivityHostViewModelType, Add));
                Await(Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate((IMvxViewModel)Mvx.IoCProvider.IoCConstruct(attribute.ActivityHostViewModelType)));
            }
        }

        internal static void OnActivityStarted(MvxActivity activity)
        {
            foreach (var waiting in waitingForHost.Where(w => w.Host == activity.ViewModel?.GetType()).ToList())
            {
                waitingForHost.Remove(waiting);
                new Handler(Looper.MainLooper).Post(waiting.Add);
            }
        }

        public Task<bool> Close(IMvxViewModel viewModel)
        {
            foreach (var activity in Device.Activities.OfType<MvxActivity>().Reverse())
            {
                if (activity.ViewModel == viewModel)
                {
                    activity.Finish();
                    return Task.FromResult(true);
                }
                var fragment = activity.SupportFragmentManager.Fragments.LastOrDefault(f => (f as IMvxFragmentView)?.ViewModel == viewModel);
                if (fragment is DialogFragment dialog)
                    dialog.Dismiss();
                else if (fragment != null && !activity.SupportFragmentManager.PopBackStackImmediate())
                    activity.SupportFragmentManager.BeginTransaction().Remove(fragment).Commit();
                if (fragment != null)
                    return Task.FromResult(true);
            }
            return Task.FromResult(false);
        }

        internal static IMvxViewModel TakeViewModel(Intent intent)
        {
            int key = intent?.GetIntExtra(ViewModelRequestKey, 0) ?? 0;
            lock (pending)
                return pending.Remove(key, out var viewModel) ? viewModel : null;
        }

        /// <summary>A view model made as the navigation service makes one (IoC construction, Prepare, Initialize).</summary>
        internal static IMvxViewModel CreateViewModel(Type viewModelType)
        {
            if (viewModelType == null)
                return null;
            var viewModel = (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(viewModelType);
            viewModel.Prepare();
            Await(viewModel.Initialize());
            return viewModel;
        }

        /// <summary>Awaits <paramref name="task"/> as an async-void operation of the looper: it waits for it, and a fault surfaces there.</summary>
        static async void Await(Task task) => await task;
    }
}

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class MvxActivityPresentationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class MvxFragmentPresentationAttribute : Attribute
    {
        public MvxFragmentPresentationAttribute(Type activityHostViewModelType = null, int fragmentContentId = global::Android.Resource.Id.Content, bool addToBackStack = false)
        {
            ActivityHostViewModelType = activityHostViewModelType;
            FragmentContentId = fragmentContentId;
            AddToBackStack = addToBackStack;
        }

        public Type ActivityHostViewModelType { get; set; }

        public int FragmentContentId { get; set; }

        public bool AddToBackStack { get; set; }

        /// <summary>
        /// This stub's presenter keeps the four animation values but never applies them, whereas
        /// the MvvmCross presenter sets them as the fragment transaction's custom animations.
        /// </summary>
        public int EnterAnimation { get; set; }

        public int ExitAnimation { get; set; }

        public int PopEnterAnimation { get; set; }

        public int PopExitAnimation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class MvxDialogFragmentPresentationAttribute : MvxFragmentPresentationAttribute
    {
        public bool Cancelable { get; set; } = true;
    }
}
