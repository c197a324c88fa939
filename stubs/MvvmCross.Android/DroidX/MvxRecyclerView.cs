// Stand-in for MvvmCross.DroidX.RecyclerView (MvxRecyclerView, its adapter and view holder) and
// MvvmCross.DroidX.MvxSwipeRefreshLayout: items come from ItemsSource, each item view is inflated
// from local:MvxItemTemplate and bound with the item as its DataContext; a tap runs ItemClick.
// The refresh layout keeps its RefreshCommand (the host has no pull gesture to run it).
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Android.Content;
using Android.Util;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace MvvmCross.DroidX.RecyclerView
{
    public interface IMvxRecyclerAdapter
    {
        IEnumerable ItemsSource { get; set; }

        int ItemTemplateId { get; set; }

        ICommand ItemClick { get; set; }

        object GetItem(int position);
    }

    public class MvxRecyclerAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter, IMvxRecyclerAdapter
    {
        IEnumerable itemsSource;

        public IEnumerable ItemsSource
        {
            get => itemsSource;
            set
            {
                if (itemsSource is INotifyCollectionChanged old)
                    old.CollectionChanged -= OnCollectionChanged;
                itemsSource = value;
                if (itemsSource is INotifyCollectionChanged observable)
                    observable.CollectionChanged += OnCollectionChanged;
                NotifyDataSetChanged();
            }
        }

        public int ItemTemplateId { get; set; }

        public ICommand ItemClick { get; set; }

        /// <summary>
        /// Any collection change redraws the whole list in this stub, whereas the MvvmCross adapter
        /// turns adds, removes, replaces and moves into the matching item and range notifications.
        /// </summary>
        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => NotifyDataSetChanged();

        public override int ItemCount => itemsSource?.Cast<object>().Count() ?? 0;

        public object GetItem(int position) => itemsSource.Cast<object>().ElementAt(position);

        public override AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var context = new MvxAndroidBindingContext(() => parent.Context);
            var holder = new MvxRecyclerViewHolder(context.BindingInflate(ItemTemplateId, parent, false), context);
            holder.ItemView.Click += (s, e) =>
            {
                var item = holder.DataContext;
                if (ItemClick?.CanExecute(item) == true)
                    ItemClick.Execute(item);
            };
            return holder;
        }

        public override void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position) =>
            ((MvxRecyclerViewHolder)holder).DataContext = GetItem(position);

        public override void OnViewRecycled(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder) =>
            ((MvxRecyclerViewHolder)holder).BindingContext.ClearAllBindings();
    }

    public class MvxRecyclerViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder, IMvxBindingContextOwner
    {
        public MvxRecyclerViewHolder(View itemView, IMvxBindingContext context) : base(itemView) { BindingContext = context; }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }
    }

    public class MvxRecyclerView : AndroidX.RecyclerView.Widget.RecyclerView
    {
        public MvxRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var template = attrs.GetAttributeValue(LayoutInflater.AppNs, "MvxItemTemplate");
            SetAdapter(new MvxRecyclerAdapter { ItemTemplateId = template == null ? 0 : context.Resources.ResolveReference(template) });
        }

        public new IMvxRecyclerAdapter Adapter
        {
            get => GetAdapter() as IMvxRecyclerAdapter;
            set => SetAdapter((AndroidX.RecyclerView.Widget.RecyclerView.Adapter)value);
        }

        public IEnumerable ItemsSource
        {
            get => Adapter.ItemsSource;
            set => Adapter.ItemsSource = value;
        }

        public ICommand ItemClick
        {
            get => Adapter.ItemClick;
            set => Adapter.ItemClick = value;
        }
    }
}

namespace MvvmCross.DroidX
{
    public class MvxSwipeRefreshLayout : AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout
    {
        public MvxSwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public ICommand RefreshCommand { get; set; }
    }
}
