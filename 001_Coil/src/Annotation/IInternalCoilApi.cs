/*
 * Exposes a Java annotation type to .NET as an interface, an invoker class that wraps a Java
 * object implementing it, and an attribute class that carries the annotation's Java name. The
 * invoker's constructor checks the handle against the annotation interface, then keeps a global
 * reference to the object's own runtime class. Its four methods resolve JNI method IDs lazily
 * against that class, cache them per instance, and call into Java. The static n_ callbacks go the
 * other way: they find the managed peer for a Java "this" and call the managed method, each
 * wrapped once in a cached delegate. Dispose releases the global class reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Annotation
{
	[global::Android.Runtime.Register ("coil/annotation/InternalCoilApi", DoNotGenerateAcw=true)]
	public partial interface IInternalCoilApi : global::Java.Lang.Annotation.IAnnotation {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='coil.annotation']/interface[@name='InternalCoilApi']"
	[Register ("coil/annotation/InternalCoilApi", DoNotGenerateAcw=true)]
	internal class IInternalCoilApiInvoker : global::Java.Lang.Object, global::Java.Lang.Annotation.IAnnotation, IInternalCoilApi {
		/// <summary>
		/// Global reference to the wrapped object's actual Java class, not the interface class; it
		/// is set in the constructor, every method ID is resolved against it, and it is freed in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IInternalCoilApi? GetObject (IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInternalCoilApi> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle that is not an instance of the
		/// annotation interface throws InvalidCastException, naming its real class, before a peer
		/// is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'coil.annotation.InternalCoilApi'.");
			return handle;
		}

		/// <summary>
		/// The reference is deleted only when non-zero and then zeroed, so a second Dispose does
		/// not delete the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Binds the Java interface name to the invoker type; java_class_ref below is that
		/// interface class, and Validate tests against it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("coil/annotation/InternalCoilApi", typeof (IInternalCoilApiInvoker));
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance runtime class held in class_ref, unlike the interface class
			// kept in _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IInternalCoilApiInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame,
			// so it is promoted to a global one and the local one is deleted straight away.
			IntPtr local_ref = Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Filled on the first call to GetAnnotationTypeHandler and reused on every later call; the
		/// other cb_ fields follow the same pattern.
		/// </summary>
		static Delegate? cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		/// <summary>
		/// Finds the managed peer for the Java "this" without taking ownership, calls
		/// AnnotationType through IAnnotation, and returns the result as a new local JNI reference.
		/// </summary>
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Coil.Annotation.IInternalCoilApi __this = global::Java.Lang.Object.GetObject<global::Coil.Annotation.IInternalCoilApi> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
		}
#pragma warning restore 0169

		IntPtr id_annotationType;
		// Metadata.xml XPath method reference: path="/api/package[@name='coil.annotation']/interface[@name='InternalCoilApi']/method[@name='annotationType' and count(parameter)=0]"
		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			// A zero ID means it has not been looked up yet; the lookup uses the JNI name and
			// signature, so later calls skip it.
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// The call returns a local reference, and TransferLocalRef gives its ownership to the
			// returned Class wrapper.
			return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_annotationType), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Coil.Annotation.IInternalCoilApi __this = global::Java.Lang.Object.GetObject<global::Coil.Annotation.IInternalCoilApi> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='coil.annotation']/interface[@name='InternalCoilApi']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			// A one-slot argument buffer on the stack, holding obj as the single Java argument
			// that the "(Ljava/lang/Object;)Z" signature expects.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj);
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
			return __ret;
		}

		static Delegate? cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Coil.Annotation.IInternalCoilApi __this = global::Java.Lang.Object.GetObject<global::Coil.Annotation.IInternalCoilApi> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		// Metadata.xml XPath method reference: path="/api/package[@name='coil.annotation']/interface[@name='InternalCoilApi']/method[@name='hashCode' and count(parameter)=0]"
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_hashCode);
		}

		static Delegate? cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Coil.Annotation.IInternalCoilApi __this = global::Java.Lang.Object.GetObject<global::Coil.Annotation.IInternalCoilApi> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The managed string result is turned into a new Java string, whose handle goes back
			// to the Java caller.
			return Android.Runtime.JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		// Metadata.xml XPath method reference: path="/api/package[@name='coil.annotation']/interface[@name='InternalCoilApi']/method[@name='toString' and count(parameter)=0]"
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// GetString takes ownership of the returned local reference and converts it to a .NET
			// string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef)!;
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='coil.annotation']/class[@name='InternalCoilApi']"
	[global::Android.Runtime.Annotation ("coil.annotation.InternalCoilApi")]
	public class InternalCoilApiAttribute : Attribute {

		/// <summary>
		/// Has no members; the Annotation attribute on the class maps it to the Java annotation
		/// name.
		/// </summary>
		public InternalCoilApiAttribute ()
		{
		}

	}
}
