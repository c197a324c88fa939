/*
 * Wraps a Java object implementing the Logger interface so managed code can read and set its level
 * and send it log calls, and lets Java do the same on a managed implementation. Calls out to Java
 * resolve each method ID on the object's pinned runtime class once and reuse it. Calls in from
 * Java arrive through static handlers that turn the JNI handles and strings into managed values
 * before forwarding to the managed object. Getter, setter and log each keep their own cached ID
 * and handler delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Util {
	[global::Android.Runtime.Register ("coil/util/Logger", DoNotGenerateAcw=true)]
	internal partial class ILoggerInvoker : global::Java.Lang.Object, global::Coil.Util.ILogger {
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/util/Logger", typeof (ILoggerInvoker));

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
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Coil.Util.ILogger GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Coil.Util.ILogger> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects, with InvalidCastException, any object that does not implement the Logger
			// interface, before the base constructor takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "coil.util.Logger"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILoggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getLevel;
#pragma warning disable 0169
		static Delegate GetGetLevelHandler ()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLevel);
			return cb_getLevel;
		}

		static int n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Util.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int level passes straight through without conversion, since JNI ints map
			// directly to C# int.
			return __this.Level;
		}
#pragma warning restore 0169

		static Delegate cb_setLevel_I;
#pragma warning disable 0169
		static Delegate GetSetLevel_IHandler ()
		{
			if (cb_setLevel_I == null)
				cb_setLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLevel_I);
			return cb_setLevel_I;
		}

		static void n_SetLevel_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Util.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the level Java passed in to the managed setter unchanged.
			__this.Level = value;
		}
#pragma warning restore 0169

		IntPtr id_getLevel;
		IntPtr id_setLevel_I;
		public unsafe int Level {
			get {
				if (id_getLevel == IntPtr.Zero)
					id_getLevel = JNIEnv.GetMethodID (class_ref, "getLevel", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getLevel);
			}
			set {
				if (id_setLevel_I == IntPtr.Zero)
					id_setLevel_I = JNIEnv.GetMethodID (class_ref, "setLevel", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setLevel_I, __args);
			}
		}

		static Delegate cb_log_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetLog_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_log_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Throwable_ == null)
				cb_log_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_Log_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Throwable_);
			return cb_log_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Throwable_;
		}

		static void n_Log_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, int priority, IntPtr native_message, IntPtr native_throwable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Coil.Util.ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Tag and message are copied into managed strings with DoNotTransfer, because the
			// references belong to the Java caller.
			var tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			// The throwable is wrapped without taking ownership of the caller's reference.
			var throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			__this.Log (tag, priority, message, throwable);
		}
#pragma warning restore 0169

		IntPtr id_log_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Throwable_;
		public unsafe void Log (string tag, int priority, string message, global::Java.Lang.Throwable throwable)
		{
			if (id_log_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_log_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "log", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/Throwable;)V");
			// NewString creates local references for tag and message, and this method owns them.
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Four argument slots in the Java parameter order: tag, priority, message,
				// throwable. The throwable goes in as its existing handle, with no new reference
				// made.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_tag);
				__args [1] = new JValue (priority);
				__args [2] = new JValue (native_message);
				__args [3] = new JValue (throwable);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_log_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Throwable_, __args);
			} finally {
				// The finally block frees both string references even if the Java call throws, so
				// repeated logging does not build up local references.
				JNIEnv.DeleteLocalRef (native_tag);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}
	}
}
