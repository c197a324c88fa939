/*
 * Binds a Java target that receives drawables through three callbacks: a placeholder on start, the
 * result on success, and an error drawable on failure.
 */
using Android.Runtime;
using Android.Graphics.Drawables;

namespace Coil.Target
{
    [Register("coil/target/Target", "", "Coil.Target.ITargetInvoker")]
    public interface ITarget : IJavaObject, Java.Interop.IJavaPeerable, System.IDisposable
    {
        /// <summary>
        /// All three callbacks share the JNI signature (Landroid/graphics/drawable/Drawable;)V, one
        /// Drawable in and nothing returned, so they differ only in name and handler.
        /// </summary>
        [Register("onError", "(Landroid/graphics/drawable/Drawable;)V", "GetOnError_Landroid_graphics_drawable_Drawable_Handler:Coil.Target.ITargetInvoker, Binding.Intercom.Coil.Base")]
        void OnError(Drawable error);

        [Register("onStart", "(Landroid/graphics/drawable/Drawable;)V", "GetOnStart_Landroid_graphics_drawable_Drawable_Handler:Coil.Target.ITargetInvoker, Binding.Intercom.Coil.Base")]
        void OnStart(Drawable placeholder);

        [Register("onSuccess", "(Landroid/graphics/drawable/Drawable;)V", "GetOnSuccess_Landroid_graphics_drawable_Drawable_Handler:Coil.Target.ITargetInvoker, Binding.Intercom.Coil.Base")]
        void OnSuccess(Drawable result);
    }
}
