/*
 * Binds a Java HashMap subclass that adds typed lookups, optLong and optString, each with and
 * without a default value. Calls flow both ways. The public virtual methods turn managed arguments
 * into JNI values, invoke the Java method named by a name-plus-signature id, and free the
 * temporary Java strings in finally. The static n_ methods take calls coming from Java, wrap the
 * raw handles as managed values and call the public virtual method, so a managed override is the
 * code that runs. Each Get...Handler getter builds its n_ delegate once and caches it, and the
 * Register attribute on each method names that getter.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace IO.Intercom.Android.Nexus {
	/// <java-name>
	/// io/intercom/android/nexus/EventData
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("io/intercom/android/nexus/EventData", DoNotGenerateAcw=true)]
	public class EventData : global::Java.Util.HashMap {

		/// <summary>
		/// One member table serves every JNI call in the class; the __id strings below are resolved
		/// through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/intercom/android/nexus/EventData", typeof (global::IO.Intercom.Android.Nexus.EventData));
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without starting a new Java instance; transfer decides
		/// whether the reference is taken over.
		/// </summary>
		protected EventData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='EventData']/constructor[@name='EventData' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EventData () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already bound, so only one Java object backs this
			// wrapper.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Start, bind, finish: this wrapper owns the new local reference before
				// FinishCreateInstance is called with the same signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='EventData']/constructor[@name='EventData' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe EventData (int initialCapacity) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The single int argument lives on the stack, and the same __args go to both
				// creation calls, so the Java constructor receives initialCapacity.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (initialCapacity);
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed calls of optLong(String): null until first requested,
		/// then reused.
		/// </summary>
		static Delegate cb_optLong_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOptLong_Ljava_lang_String_Handler ()
		{
			// The cast matches n_OptLong_Ljava_lang_String_'s shape: environment pointer, this
			// handle, one object handle, and a long result.
			if (cb_optLong_Ljava_lang_String_ == null)
				cb_optLong_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_OptLong_Ljava_lang_String_);
			return cb_optLong_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles a Java call of optLong on an object with a managed peer. The this and key
		/// handles become a managed EventData and string, then the virtual OptLong runs, so an
		/// override in C# answers the Java caller.
		/// </summary>
		static long n_OptLong_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			// DoNotTransfer: the JNI references belong to the calling Java frame, so wrapping them
			// here does not release them.
			global::IO.Intercom.Android.Nexus.EventData __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Nexus.EventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OptLong (key);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='EventData']/method[@name='optLong' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("optLong", "(Ljava/lang/String;)J", "GetOptLong_Ljava_lang_String_Handler")]
		public virtual unsafe long OptLong (string key)
		{
			// Creates a Java string local reference; the finally block deletes it even if the JNI
			// call throws.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				// The id is the method name, a dot, then the JNI signature; (Ljava/lang/String;)J
				// means one String argument and a long result.
				const string __id = "optLong.(Ljava/lang/String;)J";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
				// Invokes the Java optLong on this object's peer through the shared member table
				// and returns its long unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Separate cache for the two-argument overload, since its JNI signature and delegate shape
		/// differ.
		/// </summary>
		static Delegate cb_optLong_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetOptLong_Ljava_lang_String_JHandler ()
		{
			if (cb_optLong_Ljava_lang_String_J == null)
				cb_optLong_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_J) n_OptLong_Ljava_lang_String_J);
			return cb_optLong_Ljava_lang_String_J;
		}

		/// <summary>
		/// Same path as the one-argument handler; defaultValue arrives as a plain long and needs no
		/// conversion.
		/// </summary>
		static long n_OptLong_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_key, long defaultValue)
		{
			global::IO.Intercom.Android.Nexus.EventData __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Nexus.EventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.OptLong (key, defaultValue);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='EventData']/method[@name='optLong' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("optLong", "(Ljava/lang/String;J)J", "GetOptLong_Ljava_lang_String_JHandler")]
		public virtual unsafe long OptLong (string key, long defaultValue)
		{
			// Only the key needs a Java reference; the long default is passed by value in the
			// second slot.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				const string __id = "optLong.(Ljava/lang/String;J)J";
				// Two slots in parameter order, key handle then defaultValue, matching the
				// (Ljava/lang/String;J)J signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
				__args [1] = new global::Java.Interop.JniArgumentValue (defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate cb_optString_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for Java-to-managed calls of optString(String), created on first request.
		/// </summary>
		static Delegate GetOptString_Ljava_lang_String_Handler ()
		{
			if (cb_optString_Ljava_lang_String_ == null)
				cb_optString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OptString_Ljava_lang_String_);
			return cb_optString_Ljava_lang_String_;
		}

		/// <summary>
		/// Java expects an object handle back, so the managed string result is converted into a new
		/// Java string before returning.
		/// </summary>
		static IntPtr n_OptString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::IO.Intercom.Android.Nexus.EventData __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Nexus.EventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.OptString (key));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='EventData']/method[@name='optString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("optString", "(Ljava/lang/String;)Ljava/lang/String;", "GetOptString_Ljava_lang_String_Handler")]
		public virtual unsafe string OptString (string key)
		{
			// The key string is freed in finally whatever the outcome of the call.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				const string __id = "optString.(Ljava/lang/String;)Ljava/lang/String;";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef makes GetString release the returned local reference once it
				// has been copied into a managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate cb_optString_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOptString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_optString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_optString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OptString_Ljava_lang_String_Ljava_lang_String_);
			return cb_optString_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both arguments arrive as Java string handles and are read without taking ownership; the
		/// managed result goes back as a new Java string.
		/// </summary>
		static IntPtr n_OptString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_defaultValue)
		{
			global::IO.Intercom.Android.Nexus.EventData __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Nexus.EventData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			var defaultValue = global::Android.Runtime.JNIEnv.GetString (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.OptString (key, defaultValue));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='EventData']/method[@name='optString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("optString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetOptString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string OptString (string key, string defaultValue)
		{
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			// Two local references are created here, and the finally block deletes both.
			IntPtr native_defaultValue = global::Android.Runtime.JNIEnv.NewString (defaultValue);
			try {
				const string __id = "optString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// As in the one-argument overload, the returned Java string's local reference is
				// consumed by this conversion.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultValue);
			}
		}
	}
}
