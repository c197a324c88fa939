// Stand-in for AndroidX RecyclerView and SwipeRefreshLayout: the headless list holds one child
// view per adapter item (every item is laid out), rebuilt when the adapter reports a change.
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    public class RecyclerView : ViewGroup
    {
        readonly List<ViewHolder> holders = new List<ViewHolder>();
        Adapter adapter;

        public RecyclerView(Context context) : base(context) { }

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool HasFixedSize { get; set; }

        public Adapter GetAdapter() => adapter;

        public virtual void SetAdapter(Adapter adapter)
        {
            if (this.adapter != null)
                this.adapter.observers.Remove(this);
            this.adapter = adapter;
            adapter?.observers.Add(this);
            Rebuild();
        }

        internal void Rebuild()
        {
            foreach (var holder in holders)
                adapter?.OnViewRecycled(holder);
            holders.Clear();
            RemoveAllViews();
            for (int i = 0; i < (adapter?.ItemCount ?? 0); i++)
            {
                var holder = adapter.OnCreateViewHolder(this, adapter.GetItemViewType(i));
                adapter.OnBindViewHolder(holder, i);
                holders.Add(holder);
                AddView(holder.ItemView);
            }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal readonly List<RecyclerView> observers = new List<RecyclerView>();

            public abstract int ItemCount { get; }

            public virtual int GetItemViewType(int position) => 0;

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual void OnViewRecycled(ViewHolder holder) { }

            /// <summary>
            /// Rebuilds every observing list at once, inside this call; the library only marks the
            /// data as changed and rebinds on the next layout pass.
            /// </summary>
            public void NotifyDataSetChanged()
            {
                foreach (var view in observers.ToArray())
                    view.Rebuild();
            }
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView) { ItemView = itemView; }

            public View ItemView { get; }
        }
    }
}

namespace AndroidX.SwipeRefreshLayout.Widget
{
    public class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context) : base(context) { }

        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        // The host has no pull gesture, so the layout never starts a refresh itself.
        public bool Refreshing { get; set; }

        /// <summary>
        /// Only looks each colour up and discards it; the library applies the colours to the
        /// refresh spinner.
        /// </summary>
        public void SetColorSchemeResources(params int[] colorResIds)
        {
            foreach (var id in colorResIds)
                Context.Resources.GetColor(id);
        }
    }
}
