// Stand-in for MvvmCross's Android binding: the binding context that inflates layouts
// (BindingInflate) through a layout inflater binding each view's local:MvxBind against the
// context's DataContext, and the binding builder's default Android target bindings.
using System;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.Binders;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Platforms.Android.Binding.Target;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.Platforms.Android.Core;

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
    public interface IMvxAndroidBindingContext : IMvxBindingContext
    {
        View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot);
    }

    public class MvxAndroidBindingContext : MvxBindingContext, IMvxAndroidBindingContext
    {
        readonly Func<Context> context;

        public MvxAndroidBindingContext(Func<Context> context, object dataContext = null) : base(dataContext)
        {
            this.context = context;
        }

        public View BindingInflate(int resourceId, ViewGroup viewGroup, bool attachToRoot) =>
            new MvxLayoutInflater(context(), this).Inflate(resourceId, viewGroup, attachToRoot);
    }

    public static class MvxBindingContextOwnerExtensions
    {
        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup) =>
            owner.BindingInflate(resourceId, viewGroup, viewGroup != null);

        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup, bool attachToRoot) =>
            ((IMvxAndroidBindingContext)owner.BindingContext).BindingInflate(resourceId, viewGroup, attachToRoot);
    }
}

namespace MvvmCross.Platforms.Android.Binding.Views
{
    /// <summary>Creates each view (full names from the setup's AndroidViewAssemblies) and binds its local:MvxBind.</summary>
    public class MvxLayoutInflater : LayoutInflater, LayoutInflater.IFactory2
    {
        readonly IMvxBindingContext bindingContext;

        public MvxLayoutInflater(Context context, IMvxBindingContext bindingContext) : base(context)
        {
            this.bindingContext = bindingContext;
            Factory2 = this;
        }

        public View OnCreateView(View parent, string name, Context context, IAttributeSet attrs)
        {
            var type = FindViewType(name, MvxAndroidSetup.ViewAssemblies ?? new[] { typeof(View).Assembly });
            var view = (View)Activator.CreateInstance(type, context, attrs);
            var bind = attrs.GetAttributeValue(AppNs, "MvxBind");
            if (bind != null)
                foreach (var binding in new MvxBinder().Bind(bindingContext.DataContext, view, bind))
                    bindingContext.RegisterBinding(view, binding);
            return view;
        }
    }
}

namespace MvvmCross.Platforms.Android.Binding
{
    public static class MvxAndroidBindingBuilder
    {
        /// <summary>The default Android target bindings: Text, Click, Checked and Visible.</summary>
        public static void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            // MvvmCross's own Android binding builder registers many more target bindings than
            // these four.
            registry.RegisterCustomBindingFactory<TextView>("Text", view => new MvxTextViewTextTargetBinding(view));
            registry.RegisterCustomBindingFactory<View>("Click", view => new MvxViewClickBinding(view));
            registry.RegisterCustomBindingFactory<CompoundButton>("Checked", view => new MvxCompoundButtonCheckedTargetBinding(view));
            registry.RegisterCustomBindingFactory<View>("Visible", view => new MvxViewVisibleBinding(view));
        }
    }
}
