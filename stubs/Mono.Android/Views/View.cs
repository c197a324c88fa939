// Stand-in for Android.Views.View and ViewGroup: a headless view tree (ids, visibility, layout
// parameters, clicks, focus); nothing is measured or drawn.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public interface IViewParent : IJavaObject
    {
        IViewParent Parent { get; }
    }

    public class View : Java.Lang.Object
    {
        public const int NoId = -1;

        public View(Context context) { Context = context; }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
            var id = attrs.GetAttributeValue(LayoutInflater.AndroidNs, "id");
            if (id != null)
                Id = context.Resources.ResolveReference(id);
            switch (attrs.GetAttributeValue(LayoutInflater.AndroidNs, "visibility"))
            {
                case "gone": Visibility = ViewStates.Gone; break;
                case "invisible": Visibility = ViewStates.Invisible; break;
            }
            Enabled = attrs.GetAttributeValue(LayoutInflater.AndroidNs, "enabled") != "false";
            var background = attrs.GetAttributeValue(LayoutInflater.AndroidNs, "background");
            if (background != null && background.StartsWith("@"))
                SetBackgroundResource(context.Resources.ResolveReference(background));
            else if (background != null)
                SetBackgroundColor(new Color(context.Resources.ParseColor(background)));
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; }

        public int Id { get; set; } = NoId;

        public IViewParent Parent { get; internal set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public ViewStates Visibility { get; set; }

        public bool Enabled { get; set; } = true;

        public Drawable Background { get; set; }

        public event EventHandler Click;

        public virtual bool PerformClick()
        {
            if (Click == null)
                return false;
            Click(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Android returns null for NoId. Here NoId matches any view whose Id was never set, so
        /// this call can return the view it is called on.
        /// </summary>
        public View FindViewById(int id) => FindViewTraversal(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        public View RootView
        {
            get
            {
                var view = this;
                while (view.Parent is View parent) view = parent;
                return view;
            }
        }

        internal Window Window => (RootView as Android.Views.Window.DecorFrame)?.Owner;

        public IBinder WindowToken => Window?.Token;

        public bool IsFocused => Window?.CurrentFocus == this;

        /// <summary>
        /// On Android, focus is refused to a view that is not focusable or not visible. Here any
        /// view inside a window takes focus, whatever its state.
        /// </summary>
        public bool RequestFocus()
        {
            if (Window == null)
                return false;
            Window.CurrentFocus = this;
            return true;
        }

        public void ClearFocus()
        {
            if (IsFocused)
                Window.CurrentFocus = null;
        }

        public void SetBackgroundResource(int resid) => Background = Context.Resources.GetDrawable(resid);

        public void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);
    }

    public class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context) { }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        public void AddView(View child) => AddView(child, -1);

        public void AddView(View child, int index) => AddView(child, index, child.LayoutParameters ?? GenerateDefaultLayoutParams());

        public void AddView(View child, LayoutParams @params) => AddView(child, -1, @params);

        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            if (child.Parent != null)
                throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.LayoutParameters = @params;
            child.Parent = this;
            children.Insert(index < 0 ? children.Count : index, child);
        }

        public virtual void RemoveView(View view)
        {
            if (children.Remove(view))
            {
                view.ClearFocus();
                view.Parent = null;
            }
        }

        public void RemoveAllViews()
        {
            foreach (var child in children.ToArray())
                RemoveView(child);
        }

        /// <summary>
        /// Android's ViewGroup builds plain LayoutParams here and in GenerateDefaultLayoutParams.
        /// This stub builds MarginLayoutParams in both, so every child gets margin fields.
        /// </summary>
        public virtual LayoutParams GenerateLayoutParams(IAttributeSet attrs) => new MarginLayoutParams(Context, attrs);

        protected virtual LayoutParams GenerateDefaultLayoutParams() => new MarginLayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
                return this;
            foreach (var child in children)
                if (child.FindViewTraversal(id) is View found)
                    return found;
            return null;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public LayoutParams(Context c, IAttributeSet attrs)
                : this(Size(c, attrs, "layout_width"), Size(c, attrs, "layout_height")) { }

            public LayoutParams(LayoutParams source) : this(source.Width, source.Height) { }

            public int Width { get; set; }

            public int Height { get; set; }

            static int Size(Context c, IAttributeSet attrs, string name)
            {
                var value = attrs.GetAttributeValue(LayoutInflater.AndroidNs, name);
                // Android throws when layout_width or layout_height is missing. This stub quietly
                // uses WrapContent instead.
                return value == null ? WrapContent : c.Resources.ParseDimension(value);
            }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }

            public MarginLayoutParams(LayoutParams source) : base(source) { }

            public MarginLayoutParams(Context c, IAttributeSet attrs) : base(c, attrs)
            {
                // On Android, layout_margin wins over layout_marginBottom when both are set. Here
                // layout_marginBottom wins, and only the bottom margin is kept.
                var value = attrs.GetAttributeValue(LayoutInflater.AndroidNs, "layout_marginBottom") ?? attrs.GetAttributeValue(LayoutInflater.AndroidNs, "layout_margin");
                BottomMargin = value == null ? 0 : c.Resources.ParseDimension(value);
            }

            public int BottomMargin { get; set; }
        }
    }
}
