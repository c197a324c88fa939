/*
 * Narrows ITarget to a target backed by a view. View is typed Java.Lang.Object because the Java
 * bound "T extends android.view.View" has no managed generic form here.
 */
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Coil.Target
{
    [Register("coil/target/ViewTarget", "", "Coil.Target.IViewTargetInvoker")]
    [JavaTypeParameters(new string[] { "T extends android.view.View" })]
    public interface IViewTarget : ITarget
    {
        Object View
        {
            [Register("getView", "()Landroid/view/View;", "GetGetViewHandler:Coil.Target.IViewTargetInvoker, Binding.Intercom.Coil.Base")]
            get;
        }
    }
}
