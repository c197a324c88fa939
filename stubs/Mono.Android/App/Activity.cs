// Stand-in for Android.App.Activity and Application: the host (Android.Host.Device) creates
// activities from intents and runs their lifecycle; the window holds the content view.
using System;
using Android.Content;
using Android.Host;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        public bool MainLauncher { get; set; }

        public bool NoHistory { get; set; }

        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }

        public string Theme { get; set; }
    }

    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : ContextWrapper
    {
        public Application() : base(null) { }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The application context of the running app.</summary>
        public static Context Context { get; internal set; }
    }

    public class TaskStackBuilder : Java.Lang.Object
    {
        protected TaskStackBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : ContextWrapper
    {
        internal enum State { Initialized, Created, Started, Resumed, Paused, Stopped, Destroyed }

        LayoutInflater inflater;

        public Activity() : base(null) { }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal State LifecycleState { get; private set; }

        internal System.Collections.Generic.List<Dialog> Dialogs { get; } = new System.Collections.Generic.List<Dialog>();

        public Intent Intent { get; set; }

        public Window Window { get; private set; }

        public bool IsFinishing { get; private set; }

        public View CurrentFocus => Window.CurrentFocus;

        public LayoutInflater LayoutInflater => inflater ??= new LayoutInflater(this);

        public override Java.Lang.Object GetSystemService(string name) => name == LayoutInflaterService ? LayoutInflater : base.GetSystemService(name);

        public override void StartActivity(Intent intent) => Device.StartActivity(intent);

        internal void Attach(Context baseContext, Intent intent)
        {
            AttachBaseContext(baseContext);
            Intent = intent;
            Window = new Window(this);
        }

        /// <summary>
        /// The lifecycle hooks here do nothing, so an override that skips the base call goes
        /// unnoticed; Android throws SuperNotCalledException when OnCreate, OnStart, OnResume,
        /// OnPause, OnStop or OnDestroy doesn't call through to the base.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnStart() { }

        protected virtual void OnResume() { }

        protected virtual void OnPause() { }

        protected virtual void OnStop() { }

        protected virtual void OnDestroy() { }

        public virtual void OnBackPressed() => Finish();

        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            Device.Finish(this);
        }

        public virtual void SetContentView(int layoutResID) => SetContentView(LayoutInflater.Inflate(layoutResID, null));

        public virtual void SetContentView(View view) => Window.SetContentView(view);

        public View FindViewById(int id) => Window.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        internal void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
            LifecycleState = State.Created;
        }

        internal void PerformStart()
        {
            OnStart();
            LifecycleState = State.Started;
        }

        internal void PerformResume()
        {
            OnResume();
            LifecycleState = State.Resumed;
        }

        internal void PerformPause()
        {
            OnPause();
            LifecycleState = State.Paused;
        }

        internal void PerformStop()
        {
            OnStop();
            LifecycleState = State.Stopped;
        }

        internal void PerformDestroy()
        {
            foreach (var dialog in Dialogs.ToArray())
                dialog.Dismiss();
            OnDestroy();
            LifecycleState = State.Destroyed;
        }
    }

    /// <summary>Android.App.DialogFragment's style constants (the class itself is long deprecated).</summary>
    public class DialogFragment : Java.Lang.Object
    {
        public const int StyleNormal = 0;
    }
}
