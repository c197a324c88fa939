/*
 * Calls enforce(Bus) on the Java ThreadEnforcer interface from managed code, and routes Java calls
 * on that interface to a managed implementation. Validate checks the handle first and the
 * constructor keeps a global reference to the object's runtime class. Enforce looks up its method
 * ID from that class and caches it, and Dispose releases the reference before the base peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Squareup.Otto {
	[global::Android.Runtime.Register ("com/squareup/otto/ThreadEnforcer", DoNotGenerateAcw=true)]
	internal partial class IThreadEnforcerInvoker : global::Java.Lang.Object, global::Com.Squareup.Otto.IThreadEnforcer {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/squareup/otto/ThreadEnforcer", typeof (IThreadEnforcerInvoker));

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

		IntPtr class_ref;

		public static global::Com.Squareup.Otto.IThreadEnforcer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Squareup.Otto.IThreadEnforcer> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before the base constructor runs when the object doesn't
		/// implement com.squareup.otto.ThreadEnforcer.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.squareup.otto.ThreadEnforcer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IThreadEnforcerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_enforce_Lcom_squareup_otto_Bus_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and shares it across instances; it matches _JniMarshal_PPL_V,
		/// which takes one object argument and returns no result.
		/// </summary>
		static Delegate GetEnforce_Lcom_squareup_otto_Bus_Handler ()
		{
			if (cb_enforce_Lcom_squareup_otto_Bus_ == null)
				cb_enforce_Lcom_squareup_otto_Bus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Enforce_Lcom_squareup_otto_Bus_);
			return cb_enforce_Lcom_squareup_otto_Bus_;
		}

		/// <summary>
		/// Both the target and the Bus argument are wrapped with DoNotTransfer, so their references
		/// stay owned by Java.
		/// </summary>
		static void n_Enforce_Lcom_squareup_otto_Bus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Squareup.Otto.IThreadEnforcer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Squareup.Otto.Bus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Enforce (p0);
		}
#pragma warning restore 0169

		IntPtr id_enforce_Lcom_squareup_otto_Bus_;
		/// <summary>
		/// Stack-allocates a single JValue for the one Bus argument; unsafe is needed for the
		/// pointer, and the method ID is fetched only on the first call.
		/// </summary>
		public unsafe void Enforce (global::Com.Squareup.Otto.Bus p0)
		{
			if (id_enforce_Lcom_squareup_otto_Bus_ == IntPtr.Zero)
				id_enforce_Lcom_squareup_otto_Bus_ = JNIEnv.GetMethodID (class_ref, "enforce", "(Lcom/squareup/otto/Bus;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_enforce_Lcom_squareup_otto_Bus_, __args);
		}
	}
}
