/*
 * Extends the view target binding with one onClear callback that takes no arguments, keeping the
 * same erased view type parameter T.
 */
using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Coil.Target
{
    [Register("coil/target/PoolableViewTarget", "", "Coil.Target.IPoolableViewTargetInvoker")]
    [JavaTypeParameters(new string[] { "T extends android.view.View" })]
    public interface IPoolableViewTarget : IViewTarget
    {
        [Register("onClear", "()V", "GetOnClearHandler:Coil.Target.IPoolableViewTargetInvoker, Binding.Intercom.Coil.Base")]
        void OnClear();
    }
}
