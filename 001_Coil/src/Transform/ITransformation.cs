/*
 * Binds a Java transformation whose only member, key, returns a java.lang.String that the binding
 * marshals to a managed string.
 */
using Android.Runtime;

namespace Coil.Transform
{
    [Register("coil/transform/Transformation", "", "Coil.Transform.ITransformationInvoker")]
    public interface ITransformation : IJavaObject, Java.Interop.IJavaPeerable, System.IDisposable
    {
        [Register("key", "()Ljava/lang/String;", "GetKeyHandler:Coil.Transform.ITransformationInvoker, Binding.Intercom.Coil.Base")]
        string Key();
    }
}
