using Android.Runtime;

namespace Coil.Transition
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='coil.transition']/interface[@name='TransitionTarget']"
    [global::Android.Runtime.Register("coil/transition/TransitionTarget", "", "Coil.Transition.ITransitionTargetInvoker")]
    public interface ITransitionTarget : global::Coil.Target.ITarget
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='coil.transition']/interface[@name='TransitionTarget']/method[@name='getDrawable' and count(parameter)=0]"
        global::Android.Graphics.Drawables.Drawable Drawable { [global::Android.Runtime.Register("getDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetDrawableHandler:Coil.Transition.ITransitionTargetInvoker, Binding.Intercom.Coil.Base")] get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='coil.transition']/interface[@name='TransitionTarget']/method[@name='getView' and count(parameter)=0]"
        global::Android.Views.View View { [global::Android.Runtime.Register("getView", "()Landroid/view/View;", "GetGetViewHandler:Coil.Transition.ITransitionTargetInvoker, Binding.Intercom.Coil.Base")] get; }
    }
}
