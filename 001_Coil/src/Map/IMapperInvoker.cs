/*
 * Lets managed code call the handles and map methods of a Java object that implements
 * coil.map.Mapper over JNI, and gives Java static entry points into a managed IMapper. The
 * constructor checks the handle's type, then keeps a global reference to the object's runtime
 * class. Each outgoing call looks up its method ID against that class once and caches it per
 * instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Map {
	[global::Android.Runtime.Register ("coil/map/Mapper", DoNotGenerateAcw=true)]
	internal partial class IMapperInvoker : global::Java.Lang.Object, global::Coil.Map.IMapper {
		/// <summary>
		/// Peer metadata keyed by the Java interface name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/map/Mapper", typeof (IMapperInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the concrete runtime class captured in the constructor, not the interface
			// class held by _members.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Coil.Map.IMapper GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Coil.Map.IMapper> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs as the argument to the base constructor, so a handle of the wrong type
			// throws InvalidCastException before any peer state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "coil.map.Mapper"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete keeps a second Dispose from freeing the same global
			// reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// GetObjectClass returns a reference that is valid only in the current JNI frame, so
			// it is promoted to a global one and the local one is freed at once.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_handles_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetHandles_Ljava_lang_Object_Handler ()
		{
			if (cb_handles_Ljava_lang_Object_ == null)
				cb_handles_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Handles_Ljava_lang_Object_);
			return cb_handles_Ljava_lang_Object_;
		}

		static bool n_Handles_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			// DoNotTransfer leaves both JNI references owned by the Java caller; only managed
			// wrappers are looked up around them.
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Map.IMapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
			return __this.Handles (data);
		}
#pragma warning restore 0169

		IntPtr id_handles_Ljava_lang_Object_;
		public unsafe bool Handles (global::Java.Lang.Object data)
		{
			if (id_handles_Ljava_lang_Object_ == IntPtr.Zero)
				id_handles_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "handles", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (data);
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_handles_Ljava_lang_Object_, __args);
		}

		static Delegate cb_map_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetMap_Ljava_lang_Object_Handler ()
		{
			if (cb_map_Ljava_lang_Object_ == null)
				cb_map_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Map_Ljava_lang_Object_);
			return cb_map_Ljava_lang_Object_;
		}

		static IntPtr n_Map_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Map.IMapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back to Java as a new local reference, the form a
			// native method returns objects in.
			return JNIEnv.ToLocalJniHandle (__this.Map (data));
		}
#pragma warning restore 0169

		IntPtr id_map_Ljava_lang_Object_;
		public unsafe global::Java.Lang.Object Map (global::Java.Lang.Object data)
		{
			if (id_map_Ljava_lang_Object_ == IntPtr.Zero)
				id_map_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "map", "(Ljava/lang/Object;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (data);
			// CallObjectMethod yields a local reference; TransferLocalRef makes the returned
			// wrapper its owner, so nothing else frees it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_map_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
