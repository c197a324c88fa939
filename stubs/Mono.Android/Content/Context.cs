// Stand-in for Android.Content: Context, ContextWrapper, Intent, PM.ScreenOrientation.
using System;
using Android.App;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";

        protected Context() { }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract Resources Resources { get; }

        public abstract Context ApplicationContext { get; }

        public abstract Java.Lang.Object GetSystemService(string name);

        public abstract void StartActivity(Intent intent);
    }

    [Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public class ContextWrapper : Context
    {
        Context baseContext;

        public ContextWrapper(Context @base) { baseContext = @base; }

        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context BaseContext => baseContext;

        /// <summary>
        /// This overwrites any base context already set, unlike Android's ContextWrapper, which
        /// throws IllegalStateException when a base context is set twice.
        /// </summary>
        protected virtual void AttachBaseContext(Context @base) { baseContext = @base; }

        internal void Attach(Context @base) => AttachBaseContext(@base);

        public override Resources Resources => baseContext.Resources;

        public override Context ApplicationContext => baseContext.ApplicationContext;

        public override Java.Lang.Object GetSystemService(string name) => baseContext.GetSystemService(name);

        public override void StartActivity(Intent intent) => baseContext.StartActivity(intent);
    }

    public class Intent : Java.Lang.Object
    {
        /// <summary>
        /// The package context is ignored here; Android uses its package to build the component
        /// name.
        /// </summary>
        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
        }

        /// <summary>The activity class the intent starts (the host's form of the component name).</summary>
        public Type ComponentType { get; }

        public Bundle Extras { get; } = new Bundle();

        public Intent PutExtra(string name, int value)
        {
            Extras.PutInt(name, value);
            return this;
        }

        public int GetIntExtra(string name, int defaultValue) => Extras.GetInt(name, defaultValue);
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
    }
}
