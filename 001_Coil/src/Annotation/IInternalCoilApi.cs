
namespace Coil.Annotation {
	[global::Android.Runtime.Register ("coil/annotation/InternalCoilApi", DoNotGenerateAcw=true)]
	public partial interface IInternalCoilApi : global::Java.Lang.Annotation.IAnnotation {
	}
}
