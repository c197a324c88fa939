// Stand-in for Android.Views.Window and its flags: a decor view holding the content, the window
// attributes, the status bar colour and the focused view.
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;

namespace Android.Views
{
    [Flags]
    public enum WindowManagerFlags
    {
        TranslucentNavigation = 0x8000000,
    }

    [Flags]
    public enum SoftInput
    {
        AdjustResize = 0x10,
        AdjustPan = 0x20,
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }

        public WindowManagerFlags Flags { get; set; }

        public SoftInput SoftInputMode { get; set; }

        public string Title { get; set; }
    }

    public class Window : Java.Lang.Object
    {
        public Window(Context context)
        {
            Context = context;
            DecorView = new DecorFrame(context, this);
        }

        public Context Context { get; }

        public View DecorView { get; }

        public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams();

        // The device's status bar is black until a window sets its colour.
        public int StatusBarColor { get; private set; } = unchecked((int)0xFF000000);

        public View CurrentFocus { get; internal set; }

        internal IBinder Token { get; } = new Binder();

        public void AddFlags(WindowManagerFlags flags) => Attributes.Flags |= flags;

        public void SetStatusBarColor(Color color) => StatusBarColor = color.ToArgb();

        public void SetSoftInputMode(SoftInput mode) => Attributes.SoftInputMode = mode;

        public void SetTitle(string title) => Attributes.Title = title;

        public void SetContentView(View view)
        {
            var decor = (ViewGroup)DecorView;
            decor.RemoveAllViews();
            // Android's SetContentView(View) always gives the content MatchParent in both
            // directions. This stub keeps the view's own LayoutParameters when it has them.
            decor.AddView(view, view.LayoutParameters ?? new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }

        public View FindViewById(int id) => DecorView.FindViewById(id);

        internal sealed class DecorFrame : FrameLayout
        {
            public DecorFrame(Context context, Window owner) : base(context)
            {
                Owner = owner;
                // On Android, the Content id belongs to a frame inside the decor view, not to the
                // decor itself. Here the decor view carries that id.
                Id = Android.Resource.Id.Content;
            }

            public Window Owner { get; }
        }
    }
}

namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags
    {
        None = 0,
    }

    public enum ShowFlags
    {
        Implicit = 1,
    }

    public class InputMethodManager : Java.Lang.Object
    {
        IBinder shownFor;

        public bool ShowSoftInput(View view, ShowFlags flags)
        {
            // Android refuses to show the keyboard for a view that is not the focused, served
            // view. Here any view inside a window succeeds, focused or not.
            shownFor = view.WindowToken;
            return shownFor != null;
        }

        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            if (windowToken == null || windowToken != shownFor)
                return false;
            shownFor = null;
            return true;
        }
    }
}
