/*
 * Binds a Java size resolver tied to a view, adding to ISizeResolver a padding flag and the view
 * itself.
 */
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Coil.Size
{
    [Register("coil/size/ViewSizeResolver", "", "Coil.Size.IViewSizeResolverInvoker")]
    [JavaTypeParameters(new string[] { "T extends android.view.View" })]
    public interface IViewSizeResolver : ISizeResolver, IJavaObject, System.IDisposable, IJavaPeerable
    {
        bool SubtractPadding
        {
            [Register("getSubtractPadding", "()Z", "GetGetSubtractPaddingHandler:Coil.Size.IViewSizeResolverInvoker, Binding.Intercom.Coil.Base")]
            get;
        }

        // The Java type parameter T is erased here, so this is Java.Lang.Object (System is not
        // imported), and callers cast it to the view type they expect.
        Object View
        {
            [Register("getView", "()Landroid/view/View;", "GetGetViewHandler:Coil.Size.IViewSizeResolverInvoker, Binding.Intercom.Coil.Base")]
            get;
        }
    }
}
