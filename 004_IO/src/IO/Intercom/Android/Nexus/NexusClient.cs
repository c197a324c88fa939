/*
 * Binds a Java client class to managed code in both directions. Managed calls pack their arguments
 * into stack-allocated JniArgumentValue slots and invoke the Java method through the shared static
 * _members, looked up by a "name.signature" string. Calls from Java enter through the handler
 * named in each Register attribute, which lazily builds and caches a static delegate to an n_
 * method. That method resolves the managed peer from the JNI handle and calls the virtual member,
 * so a managed subclass's override runs. Topic lists cross as Java list references that each call
 * must release.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace IO.Intercom.Android.Nexus {
	partial class NexusClient {
		/// <summary>
		/// All instance invocations resolve through this object, which is keyed on the Java class
		/// name and this managed type. The name must match the Java class for method lookups to
		/// find their targets.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/nexus/NexusClient", typeof (NexusClient));

		/// <summary>
		/// Returns the same handle as ThresholdClass, for code in this assembly that needs the raw
		/// Java class reference.
		/// </summary>
		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object, as GetObject may do in the n_
		/// methods below. transfer states whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected NexusClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_isConnected;
		/// <summary>
		/// Builds the delegate on first request and reuses it afterwards, so each Java-to-managed
		/// entry point wraps its n_ method only once.
		/// </summary>
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsConnected));
			return cb_isConnected;
		}

		/// <summary>
		/// DoNotTransfer is used because the handle belongs to the JNI call frame, and the wrapper
		/// must not release it.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Nexus.NexusClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}

		public virtual unsafe bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='NexusClient']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				try {
					// The key pairs the Java method name with its JNI signature: "()Z" means no
					// parameters and a boolean result. A null argument pointer is passed because
					// there are no arguments.
					bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isConnected.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		static Delegate cb_getTopics;
		static Delegate GetGetTopicsHandler ()
		{
			if (cb_getTopics == null)
				cb_getTopics = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTopics));
			return cb_getTopics;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed list into a new Java-side local reference, which is
		/// returned to the Java caller.
		/// </summary>
		static IntPtr n_GetTopics (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Nexus.NexusClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Topics);
		}

		static Delegate cb_setTopics_Ljava_util_List_;
		static Delegate GetSetTopics_Ljava_util_List_Handler ()
		{
			if (cb_setTopics_Ljava_util_List_ == null)
				cb_setTopics_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTopics_Ljava_util_List_));
			return cb_setTopics_Ljava_util_List_;
		}

		static void n_SetTopics_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newTopics)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Nexus.NexusClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming list handle belongs to the caller, so it is wrapped without taking
			// ownership.
			var newTopics = global::Android.Runtime.JavaList<string>.FromJniHandle (native_newTopics, JniHandleOwnership.DoNotTransfer);
			__this.Topics = newTopics;
		}

		public virtual unsafe IList<string> Topics {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='NexusClient']/method[@name='getTopics' and count(parameter)=0]"
			[Register ("getTopics", "()Ljava/util/List;", "GetGetTopicsHandler")]
			get {
				try {
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTopics.()Ljava/util/List;", this, null);
					// TransferLocalRef hands the local reference returned by getTopics to the
					// wrapper, so the getter does not delete it itself, unlike the setter.
					return JavaList<string>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='NexusClient']/method[@name='setTopics' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setTopics", "(Ljava/util/List;)V", "GetSetTopics_Ljava_util_List_Handler")]
			set {
				// The local reference created here is deleted in the finally block whether or not
				// the Java call throws. GC.KeepAlive keeps value reachable until the call has
				// returned.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					// One argument slot on the stack, which is why these members are declared
					// unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTopics.(Ljava/util/List;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_addEventListener_Lio_intercom_android_nexus_NexusListener_;
		static Delegate GetAddEventListener_Lio_intercom_android_nexus_NexusListener_Handler ()
		{
			if (cb_addEventListener_Lio_intercom_android_nexus_NexusListener_ == null)
				cb_addEventListener_Lio_intercom_android_nexus_NexusListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddEventListener_Lio_intercom_android_nexus_NexusListener_));
			return cb_addEventListener_Lio_intercom_android_nexus_NexusListener_;
		}

		/// <summary>
		/// Both handles are wrapped without ownership, and the managed AddEventListener is then
		/// called, so an override in a subclass sees listeners that Java code registers.
		/// </summary>
		static void n_AddEventListener_Lio_intercom_android_nexus_NexusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Nexus.NexusClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Nexus.INexusListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddEventListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='NexusClient']/method[@name='addEventListener' and count(parameter)=1 and parameter[1][@type='io.intercom.android.nexus.NexusListener']]"
		[Register ("addEventListener", "(Lio/intercom/android/nexus/NexusListener;)V", "GetAddEventListener_Lio_intercom_android_nexus_NexusListener_Handler")]
		public virtual unsafe void AddEventListener (IO.Intercom.Android.Nexus.INexusListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a Java null. The cast to object forces a plain reference
				// test. Any non-null listener must derive from Java.Lang.Object, or the second
				// cast throws InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue (((object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addEventListener.(Lio/intercom/android/nexus/NexusListener;)V", this, __args);
			} finally {
				// Keeps the listener reachable until the Java call has returned, so its handle
				// stays valid during the call.
				GC.KeepAlive (listener);
			}
		}

		static Delegate cb_addTopics_Ljava_util_List_;
		static Delegate GetAddTopics_Ljava_util_List_Handler ()
		{
			if (cb_addTopics_Ljava_util_List_ == null)
				cb_addTopics_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddTopics_Ljava_util_List_));
			return cb_addTopics_Ljava_util_List_;
		}

		static void n_AddTopics_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newTopics)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Nexus.NexusClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var newTopics = global::Android.Runtime.JavaList<string>.FromJniHandle (native_newTopics, JniHandleOwnership.DoNotTransfer);
			__this.AddTopics (newTopics);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='NexusClient']/method[@name='addTopics' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("addTopics", "(Ljava/util/List;)V", "GetAddTopics_Ljava_util_List_Handler")]
		public virtual unsafe void AddTopics (IList<string> newTopics)
		{
			// Same conversion and cleanup pattern as the Topics setter: a temporary Java list is
			// built, passed, and its local reference is deleted in finally.
			IntPtr native_newTopics = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (newTopics);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newTopics);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addTopics.(Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newTopics);
				GC.KeepAlive (newTopics);
			}
		}

		static Delegate cb_clearTopics;
		static Delegate GetClearTopicsHandler ()
		{
			if (cb_clearTopics == null)
				cb_clearTopics = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ClearTopics));
			return cb_clearTopics;
		}

		static void n_ClearTopics (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the peer, then runs the managed, possibly overridden, ClearTopics.
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Nexus.NexusClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearTopics ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='NexusClient']/method[@name='clearTopics' and count(parameter)=0]"
		[Register ("clearTopics", "()V", "GetClearTopicsHandler")]
		public virtual unsafe void ClearTopics ()
		{
			try {
				// No arguments, so null is passed in place of an argument array. The empty finally
				// keeps the shape of the other members.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("clearTopics.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_connect_Lio_intercom_android_nexus_NexusConfig_Z;
		static Delegate GetConnect_Lio_intercom_android_nexus_NexusConfig_ZHandler ()
		{
			if (cb_connect_Lio_intercom_android_nexus_NexusConfig_Z == null)
				cb_connect_Lio_intercom_android_nexus_NexusConfig_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_Connect_Lio_intercom_android_nexus_NexusConfig_Z));
			return cb_connect_Lio_intercom_android_nexus_NexusConfig_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already as a bool, so only the config handle needs wrapping.
		/// </summary>
		static void n_Connect_Lio_intercom_android_nexus_NexusConfig_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_config, bool shouldSendPresence)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Nexus.NexusClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var config = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Nexus.NexusConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.Connect (config, shouldSendPresence);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='NexusClient']/method[@name='connect' and count(parameter)=2 and parameter[1][@type='io.intercom.android.nexus.NexusConfig'] and parameter[2][@type='boolean']]"
		[Register ("connect", "(Lio/intercom/android/nexus/NexusConfig;Z)V", "GetConnect_Lio_intercom_android_nexus_NexusConfig_ZHandler")]
		public virtual unsafe void Connect (IO.Intercom.Android.Nexus.NexusConfig config, bool shouldSendPresence)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null config is sent to Java as a null reference. shouldSendPresence fills the
				// second slot, matching the "(L...NexusConfig;Z)V" signature order.
				__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [1] = new JniArgumentValue (shouldSendPresence);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("connect.(Lio/intercom/android/nexus/NexusConfig;Z)V", this, __args);
			} finally {
				// Keeps config alive until connect has returned. shouldSendPresence is a value and
				// needs no such guard.
				GC.KeepAlive (config);
			}
		}

		static Delegate cb_disconnect;
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Disconnect));
			return cb_disconnect;
		}

		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the caller's handle without ownership before calling the virtual Disconnect.
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Nexus.NexusClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='NexusClient']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("disconnect.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_fire_Lio_intercom_android_nexus_NexusEvent_;
		static Delegate GetFire_Lio_intercom_android_nexus_NexusEvent_Handler ()
		{
			if (cb_fire_Lio_intercom_android_nexus_NexusEvent_ == null)
				cb_fire_Lio_intercom_android_nexus_NexusEvent_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Fire_Lio_intercom_android_nexus_NexusEvent_));
			return cb_fire_Lio_intercom_android_nexus_NexusEvent_;
		}

		static void n_Fire_Lio_intercom_android_nexus_NexusEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// The event object from Java is wrapped, not owned, and passed to the managed Fire.
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Nexus.NexusClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var e = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Nexus.NexusEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.Fire (e);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='NexusClient']/method[@name='fire' and count(parameter)=1 and parameter[1][@type='io.intercom.android.nexus.NexusEvent']]"
		[Register ("fire", "(Lio/intercom/android/nexus/NexusEvent;)V", "GetFire_Lio_intercom_android_nexus_NexusEvent_Handler")]
		public virtual unsafe void Fire (IO.Intercom.Android.Nexus.NexusEvent e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event is sent as a Java null. Otherwise the event's existing handle is
				// passed, and no new reference is created.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fire.(Lio/intercom/android/nexus/NexusEvent;)V", this, __args);
			} finally {
				GC.KeepAlive (e);
			}
		}

		static Delegate cb_localUpdate_Lio_intercom_android_nexus_NexusEvent_;
		static Delegate GetLocalUpdate_Lio_intercom_android_nexus_NexusEvent_Handler ()
		{
			if (cb_localUpdate_Lio_intercom_android_nexus_NexusEvent_ == null)
				cb_localUpdate_Lio_intercom_android_nexus_NexusEvent_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_LocalUpdate_Lio_intercom_android_nexus_NexusEvent_));
			return cb_localUpdate_Lio_intercom_android_nexus_NexusEvent_;
		}

		static void n_LocalUpdate_Lio_intercom_android_nexus_NexusEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Nexus.NexusClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as the Fire callback, routed to LocalUpdate.
			var e = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Nexus.NexusEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.LocalUpdate (e);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='NexusClient']/method[@name='localUpdate' and count(parameter)=1 and parameter[1][@type='io.intercom.android.nexus.NexusEvent']]"
		[Register ("localUpdate", "(Lio/intercom/android/nexus/NexusEvent;)V", "GetLocalUpdate_Lio_intercom_android_nexus_NexusEvent_Handler")]
		public virtual unsafe void LocalUpdate (IO.Intercom.Android.Nexus.NexusEvent e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Fire and LocalUpdate marshal the event the same way and differ only in the Java
				// method they invoke.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("localUpdate.(Lio/intercom/android/nexus/NexusEvent;)V", this, __args);
			} finally {
				GC.KeepAlive (e);
			}
		}

		static Delegate cb_removeEventListener_Lio_intercom_android_nexus_NexusListener_;
		static Delegate GetRemoveEventListener_Lio_intercom_android_nexus_NexusListener_Handler ()
		{
			if (cb_removeEventListener_Lio_intercom_android_nexus_NexusListener_ == null)
				cb_removeEventListener_Lio_intercom_android_nexus_NexusListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveEventListener_Lio_intercom_android_nexus_NexusListener_));
			return cb_removeEventListener_Lio_intercom_android_nexus_NexusListener_;
		}

		/// <summary>
		/// Mirrors the AddEventListener callback, so an override can track both registration and
		/// removal.
		/// </summary>
		static void n_RemoveEventListener_Lio_intercom_android_nexus_NexusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Nexus.NexusClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Nexus.INexusListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveEventListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='NexusClient']/method[@name='removeEventListener' and count(parameter)=1 and parameter[1][@type='io.intercom.android.nexus.NexusListener']]"
		[Register ("removeEventListener", "(Lio/intercom/android/nexus/NexusListener;)V", "GetRemoveEventListener_Lio_intercom_android_nexus_NexusListener_Handler")]
		public virtual unsafe void RemoveEventListener (IO.Intercom.Android.Nexus.INexusListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// To undo a registration, the same Java object must be passed as was added. The
				// events file does this by passing the implementor it holds in the weak field.
				__args [0] = new JniArgumentValue (((object) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeEventListener.(Lio/intercom/android/nexus/NexusListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate cb_removeTopics_Ljava_util_List_;
		static Delegate GetRemoveTopics_Ljava_util_List_Handler ()
		{
			if (cb_removeTopics_Ljava_util_List_ == null)
				cb_removeTopics_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveTopics_Ljava_util_List_));
			return cb_removeTopics_Ljava_util_List_;
		}

		static void n_RemoveTopics_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_topicsToRemove)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Nexus.NexusClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var topicsToRemove = global::Android.Runtime.JavaList<string>.FromJniHandle (native_topicsToRemove, JniHandleOwnership.DoNotTransfer);
			__this.RemoveTopics (topicsToRemove);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='NexusClient']/method[@name='removeTopics' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("removeTopics", "(Ljava/util/List;)V", "GetRemoveTopics_Ljava_util_List_Handler")]
		public virtual unsafe void RemoveTopics (IList<string> topicsToRemove)
		{
			// Builds a temporary Java list from topicsToRemove. Its local reference is released in
			// finally after removeTopics returns or throws.
			IntPtr native_topicsToRemove = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (topicsToRemove);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_topicsToRemove);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeTopics.(Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_topicsToRemove);
				GC.KeepAlive (topicsToRemove);
			}
		}

		/// <summary>
		/// Holds the listener implementor shared by the four events in NexusClient.Events.cs. It is weak,
		/// so this field alone does not keep the implementor alive. The next event add rebuilds and
		/// re-registers an implementor once this one has been dropped or collected.
		/// </summary>
		private WeakReference weak_implementor_AddEventListener;
	}
}
