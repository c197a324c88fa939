/*
 * Wraps a Java object implementing the Transformation interface so managed code can call its key
 * method, and lets Java call Key on a managed implementation. Construction validates the handle
 * and pins the object's runtime class, and Key resolves and caches its method ID on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Transform {
	[global::Android.Runtime.Register ("coil/transform/Transformation", DoNotGenerateAcw=true)]
	internal partial class ITransformationInvoker : global::Java.Lang.Object, global::Coil.Transform.ITransformation {
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/transform/Transformation", typeof (ITransformationInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Coil.Transform.ITransformation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Coil.Transform.ITransformation> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "coil.transform.Transformation"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITransformationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_key;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once and cached in a static field, so every Java call to key on
		/// a managed implementation reuses it.
		/// </summary>
		static Delegate GetKeyHandler ()
		{
			if (cb_key == null)
				cb_key = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Key);
			return cb_key;
		}

		static IntPtr n_Key (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Transform.ITransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed result into a new Java string, whose local reference
			// Java receives as the return value.
			return JNIEnv.NewString (__this.Key ());
		}
#pragma warning restore 0169

		IntPtr id_key;
		public string Key ()
		{
			if (id_key == IntPtr.Zero)
				id_key = JNIEnv.GetMethodID (class_ref, "key", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString release the returned Java string's local reference
			// once it has been copied into a managed string.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_key), JniHandleOwnership.TransferLocalRef);
		}
	}
}
