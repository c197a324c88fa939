// Stand-in for AndroidX.Fragment.App: fragments, dialog fragments and the fragment manager of a
// FragmentActivity, with their lifecycle following the activity's.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace AndroidX.Fragment.App
{
    public class FragmentActivity : Activity
    {
        public FragmentActivity() { SupportFragmentManager = new FragmentManager(this); }

        public FragmentManager SupportFragmentManager { get; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SupportFragmentManager.Dispatch(Fragment.Created);
        }

        protected override void OnStart()
        {
            base.OnStart();
            SupportFragmentManager.Dispatch(Fragment.Started);
        }

        protected override void OnResume()
        {
            base.OnResume();
            SupportFragmentManager.Dispatch(Fragment.Resumed);
        }

        protected override void OnPause()
        {
            SupportFragmentManager.Dispatch(Fragment.Started);
            base.OnPause();
        }

        protected override void OnStop()
        {
            SupportFragmentManager.Dispatch(Fragment.ViewCreated);
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            SupportFragmentManager.Dispatch(Fragment.Initializing);
            base.OnDestroy();
        }

        public override void OnBackPressed()
        {
            if (!SupportFragmentManager.PopBackStackImmediate())
                base.OnBackPressed();
        }
    }

    public class Fragment : Java.Lang.Object
    {
        internal const int Initializing = 0, Created = 1, ViewCreated = 2, Started = 3, Resumed = 4;

        internal int state;

        public FragmentActivity Activity { get; internal set; }

        public Context Context => Activity;

        public View View { get; internal set; }

        public FragmentManager ParentFragmentManager { get; internal set; }

        public string Tag { get; internal set; }

        public int Id { get; internal set; }

        public LayoutInflater LayoutInflater { get; private set; }

        /// <summary>
        /// There are no OnAttach or OnDetach callbacks here; the real Fragment calls them around
        /// OnCreate and OnDestroy.
        /// </summary>
        public virtual void OnCreate(Bundle savedInstanceState) { }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }

        public virtual void OnStart() { }

        public virtual void OnResume() { }

        public virtual void OnPause() { }

        public virtual void OnStop() { }

        public virtual void OnDestroyView() { }

        public virtual void OnDestroy() { }

        /// <summary>
        /// Never called by this stub, while the real Fragment receives configuration changes from
        /// its activity.
        /// </summary>
        public virtual void OnConfigurationChanged(Configuration newConfig) { }

        internal virtual LayoutInflater OnGetLayoutInflater(Bundle savedInstanceState) => Activity.LayoutInflater;

        internal virtual void PerformViewCreated() => OnViewCreated(View, null);

        /// <summary>Moves the fragment up or down its lifecycle to <paramref name="target"/>.</summary>
        internal void MoveTo(int target)
        {
            while (state < target)
            {
                switch (++state)
                {
                    case Created:
                        // savedInstanceState is always null here, so nothing is restored, unlike
                        // the real class when it is recreated.
                        OnCreate(null);
                        break;
                    case ViewCreated:
                        LayoutInflater = OnGetLayoutInflater(null);
                        var container = Id != 0 ? Activity.FindViewById<ViewGroup>(Id) ?? throw new ArgumentException($"No view found for id 0x{Id:x} for fragment {GetType().Name}") : null;
                        View = OnCreateView(LayoutInflater, container, null);
                        if (View != null)
                        {
                            container?.AddView(View);
                            PerformViewCreated();
                        }
                        break;
                    case Started:
                        OnStart();
                        break;
                    case Resumed:
                        OnResume();
                        break;
                }
            }
            while (state > target)
            {
                switch (state--)
                {
                    case Resumed:
                        OnPause();
                        break;
                    case Started:
                        OnStop();
                        break;
                    case ViewCreated:
                        OnDestroyView();
                        (View?.Parent as ViewGroup)?.RemoveView(View);
                        View = null;
                        break;
                    case Created:
                        OnDestroy();
                        break;
                }
            }
        }
    }

    public class DialogFragment : Fragment
    {
        public const int StyleNormal = 0;
        bool dismissed, viewDestroyed;
        internal int backStackId = -1;

        public Dialog Dialog { get; private set; }

        /// <summary>
        /// Read only when the dialog is created; the real DialogFragment also passes a later change
        /// to the existing dialog.
        /// </summary>
        public bool Cancelable { get; set; } = true;

        public int Theme { get; private set; }

        /// <summary>
        /// The style argument is ignored here; the real class uses it, for example to drop the
        /// title.
        /// </summary>
        public void SetStyle(int style, int theme) => Theme = theme;

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Context, Theme);

        public int Show(FragmentTransaction transaction, string tag)
        {
            transaction.Add(this, tag);
            return backStackId = transaction.Commit();
        }

        public virtual void Dismiss() => DismissInternal();

        public virtual void OnCancel(IDialogInterface dialog) { }

        public virtual void OnDismiss(IDialogInterface dialog)
        {
            if (!viewDestroyed)
                DismissInternal();
        }

        void DismissInternal()
        {
            if (dismissed)
                return;
            dismissed = true;
            Dialog?.Dismiss();
            if (backStackId >= 0)
                ParentFragmentManager.PopBackStack(backStackId);
            else
                ParentFragmentManager.BeginTransaction().Remove(this).Commit();
        }

        internal override LayoutInflater OnGetLayoutInflater(Bundle savedInstanceState)
        {
            Dialog = OnCreateDialog(savedInstanceState);
            Dialog.SetCancelable(Cancelable);
            Dialog.Window.SetTitle(GetType().Name);
            Dialog.CancelEvent += (s, e) => OnCancel(Dialog);
            Dialog.DismissEvent += (s, e) => OnDismiss(Dialog);
            return LayoutInflater.From(Dialog.Context).CloneInContext(Dialog.Context);
        }

        internal override void PerformViewCreated()
        {
            Dialog.SetContentView(View);
            base.PerformViewCreated();
        }

        public override void OnStart()
        {
            base.OnStart();
            viewDestroyed = false;
            Dialog?.Show();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            viewDestroyed = true;
            Dialog?.Dismiss();
        }
    }

    public class FragmentManager : Java.Lang.Object
    {
        readonly FragmentActivity host;
        readonly List<Fragment> added = new List<Fragment>();
        readonly List<FragmentTransaction> backStack = new List<FragmentTransaction>();
        int hostState, nextId;

        internal FragmentManager(FragmentActivity host) { this.host = host; }

        public IList<Fragment> Fragments => added.ToList();

        public int BackStackEntryCount => backStack.Count;

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        /// <summary>Pops the top back stack entry when the looper next runs, as on a device.</summary>
        public void PopBackStack() => new Handler(Looper.MainLooper).Post(() => PopBackStackImmediate());

        /// <summary>Pops entries down to and including the one with <paramref name="id"/>.</summary>
        internal void PopBackStack(int id) => new Handler(Looper.MainLooper).Post(() =>
        {
            while (backStack.Any(t => t.Id == id))
                PopBackStackImmediate();
        });

        public bool PopBackStackImmediate()
        {
            if (backStack.Count == 0)
                return false;
            var transaction = backStack[backStack.Count - 1];
            backStack.RemoveAt(backStack.Count - 1);
            foreach (var (op, container, fragment, tag, removed) in Enumerable.Reverse(transaction.Ops))
            {
                if (op != FragmentTransaction.Op.Remove)
                    Remove(fragment);
                foreach (var f in removed)
                    Add(f, f.Id, f.Tag);
            }
            return true;
        }

        /// <summary>Queues the transaction on the looper, in order with the pops; its back stack id is known at once.</summary>
        internal int Commit(FragmentTransaction transaction)
        {
            // The real commit throws when called twice on one transaction or after the activity's
            // state is saved; this stub checks neither.
            if (transaction.AddedToBackStack)
                transaction.Id = nextId++;
            new Handler(Looper.MainLooper).Post(() => Execute(transaction));
            return transaction.Id;
        }

        void Execute(FragmentTransaction transaction)
        {
            var ops = transaction.Ops;
            for (int i = 0; i < ops.Count; i++)
                if (ops[i].Op == FragmentTransaction.Op.Replace)
                    ops[i] = (ops[i].Op, ops[i].Container, ops[i].Fragment, ops[i].Tag, InContainer(ops[i].Container));
            foreach (var op in ops)
            {
                if (op.Op != FragmentTransaction.Op.Add)
                    foreach (var f in op.Removed)
                        Remove(f);
                if (op.Op != FragmentTransaction.Op.Remove)
                    Add(op.Fragment, op.Container, op.Tag);
            }
            if (transaction.AddedToBackStack)
                backStack.Add(transaction);
        }

        List<Fragment> InContainer(int container) => added.Where(f => f.Id == container && container != 0).ToList();

        void Add(Fragment fragment, int container, string tag)
        {
            fragment.Activity = host;
            fragment.ParentFragmentManager = this;
            fragment.Id = container;
            fragment.Tag = tag;
            // A fragment that is already added is added again here, while the real FragmentManager
            // throws IllegalStateException.
            added.Add(fragment);
            fragment.MoveTo(hostState);
        }

        void Remove(Fragment fragment)
        {
            if (!added.Remove(fragment))
                return;
            fragment.MoveTo(Fragment.Initializing);
            fragment.Activity = null;
        }

        internal void Dispatch(int state)
        {
            hostState = state;
            foreach (var fragment in added.ToArray())
                fragment.MoveTo(state);
        }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        internal enum Op { Add, Replace, Remove }

        readonly FragmentManager manager;

        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        internal List<(Op Op, int Container, Fragment Fragment, string Tag, List<Fragment> Removed)> Ops { get; } = new List<(Op, int, Fragment, string, List<Fragment>)>();

        internal bool AddedToBackStack { get; private set; }

        internal int Id { get; set; } = -1;

        public FragmentTransaction Add(Fragment fragment, string tag) => Add(0, fragment, tag);

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            Ops.Add((Op.Add, containerViewId, fragment, tag, new List<Fragment>()));
            return this;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            // Container 0 is accepted here and removes nothing, while the real Replace throws for
            // a zero container id.
            Ops.Add((Op.Replace, containerViewId, fragment, tag, null));
            return this;
        }

        public FragmentTransaction Remove(Fragment fragment)
        {
            Ops.Add((Op.Remove, fragment.Id, fragment, fragment.Tag, new List<Fragment> { fragment }));
            return this;
        }

        /// <summary>
        /// The name is ignored, so entries cannot be popped by name as in the real class.
        /// </summary>
        public FragmentTransaction AddToBackStack(string name)
        {
            AddedToBackStack = true;
            return this;
        }

        public int Commit() => manager.Commit(this);
    }
}
