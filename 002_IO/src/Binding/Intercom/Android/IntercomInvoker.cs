/*
 * Implements every abstract member of the Intercom binding by forwarding it over JNI to the Java
 * object behind this peer, so managed code can call a Java instance whose concrete class has no
 * managed wrapper of its own. Each method builds its JNI arguments on the stack, calls an
 * InvokeAbstract method with a "name.signature" id, and releases what it created in a finally
 * block. Strings, lists and maps become local Java references that are deleted after the call.
 * Java-backed arguments pass their existing Handle, with null sent as IntPtr.Zero, and
 * GC.KeepAlive holds them until the call returns. Every lookup goes through the static _members
 * table declared last.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Binding.Intercom.Android.Identity;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Binding.Intercom.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Intercom']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/Intercom", DoNotGenerateAcw=true)]
	internal class IntercomInvoker : global::Binding.Intercom.Android.Intercom {

		/// <summary>
		/// Called with a handle to an existing Java object; the base constructor records the handle
		/// and whether this peer owns the reference.
		/// </summary>
		public IntercomInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this invoker's own member table, so base-class code resolves methods against
			// the Java class named in _members.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports IntercomInvoker, the type _members was built with, as the managed peer type.
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Read-only property; each read makes a fresh JNI call, so nothing is cached on the
		/// managed side.
		/// </summary>
		public override unsafe int UnreadConversationCount {
			[global::Android.Runtime.Register ("getUnreadConversationCount", "()I", "GetGetUnreadConversationCountHandler")]
			get {
				const string __id = "getUnreadConversationCount.()I";
				try {
					// InvokeAbstract dispatches virtually on the Java object, so the
					// getUnreadConversationCount of the concrete Java class runs.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("addUnreadConversationCountListener", "(Lio/intercom/android/sdk/UnreadConversationCountListener;)V", "GetAddUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_Handler")]
		public override unsafe void AddUnreadConversationCountListener (global::Binding.Intercom.Android.IUnreadConversationCountListener listener)
		{
			const string __id = "addUnreadConversationCountListener.(Lio/intercom/android/sdk/UnreadConversationCountListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener must be a Java.Lang.Object, or this cast throws
				// InvalidCastException before Java is called; a null listener goes to Java as a
				// null reference.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until the Java call returns, so its managed peer
				// cannot be collected while its handle is in use.
				GC.KeepAlive (listener);
			}
		}

		[global::Android.Runtime.Register ("displayArticle", "(Ljava/lang/String;)V", "GetDisplayArticle_Ljava_lang_String_Handler")]
		public override unsafe void DisplayArticle (string articleId)
		{
			const string __id = "displayArticle.(Ljava/lang/String;)V";
			// NewString makes a Java string from articleId as a local reference. The finally block
			// deletes it, so repeated calls do not fill the JNI local reference table.
			IntPtr native_articleId = JNIEnv.NewString (articleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_articleId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_articleId);
			}
		}

		[global::Android.Runtime.Register ("displayCarousel", "(Ljava/lang/String;)V", "GetDisplayCarousel_Ljava_lang_String_Handler")]
		public override unsafe void DisplayCarousel (string carouselId)
		{
			const string __id = "displayCarousel.(Ljava/lang/String;)V";
			// Follows the same string pattern as DisplayArticle, with carouselId.
			IntPtr native_carouselId = JNIEnv.NewString (carouselId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_carouselId);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_carouselId);
			}
		}

		/// <summary>
		/// Marked Obsolete with the message "deprecated", so callers are warned at build time, but
		/// the call still goes to displayConversationsList.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("displayConversationsList", "()V", "GetDisplayConversationsListHandler")]
		public override unsafe void DisplayConversationsList ()
		{
			const string __id = "displayConversationsList.()V";
			try {
				// Calls with no arguments pass null for the argument pointer, since their "()V"
				// signature takes nothing.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("displayHelpCenter", "()V", "GetDisplayHelpCenterHandler")]
		public override unsafe void DisplayHelpCenter ()
		{
			const string __id = "displayHelpCenter.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("displayHelpCenterCollections", "(Ljava/util/List;)V", "GetDisplayHelpCenterCollections_Ljava_util_List_Handler")]
		public override unsafe void DisplayHelpCenterCollections (global::System.Collections.Generic.IList<string> collectionIds)
		{
			const string __id = "displayHelpCenterCollections.(Ljava/util/List;)V";
			// ToLocalJniHandle turns the managed list of strings into a local java.util.List
			// reference for the call. The finally block deletes that reference and keeps the
			// managed list alive until the call has returned.
			IntPtr native_collectionIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (collectionIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_collectionIds);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_collectionIds);
				GC.KeepAlive (collectionIds);
			}
		}

		[global::Android.Runtime.Register ("displayMessageComposer", "()V", "GetDisplayMessageComposerHandler")]
		public override unsafe void DisplayMessageComposer ()
		{
			const string __id = "displayMessageComposer.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("displayMessageComposer", "(Ljava/lang/String;)V", "GetDisplayMessageComposer_Ljava_lang_String_Handler")]
		public override unsafe void DisplayMessageComposer (string initialMessage)
		{
			const string __id = "displayMessageComposer.(Ljava/lang/String;)V";
			// The two DisplayMessageComposer overloads are matched to Java by their JNI
			// signatures; this one sends initialMessage as a Java string.
			IntPtr native_initialMessage = JNIEnv.NewString (initialMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_initialMessage);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_initialMessage);
			}
		}

		[global::Android.Runtime.Register ("displayMessenger", "()V", "GetDisplayMessengerHandler")]
		public override unsafe void DisplayMessenger ()
		{
			const string __id = "displayMessenger.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("handlePushMessage", "()V", "GetHandlePushMessageHandler")]
		public override unsafe void HandlePushMessage ()
		{
			const string __id = "handlePushMessage.()V";
			try {
				// The two HandlePushMessage overloads differ only in the TaskStackBuilder
				// argument, and this one calls the "()V" form.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("handlePushMessage", "(Landroid/app/TaskStackBuilder;)V", "GetHandlePushMessage_Landroid_app_TaskStackBuilder_Handler")]
		public override unsafe void HandlePushMessage (global::Android.App.TaskStackBuilder customStack)
		{
			const string __id = "handlePushMessage.(Landroid/app/TaskStackBuilder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// TaskStackBuilder is already a Java-backed type, so its Handle is passed as it
				// is, and null becomes a null reference.
				__args [0] = new JniArgumentValue ((customStack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customStack).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (customStack);
			}
		}

		[global::Android.Runtime.Register ("hideIntercom", "()V", "GetHideIntercomHandler")]
		public override unsafe void HideIntercom ()
		{
			const string __id = "hideIntercom.()V";
			try {
				// Nothing is returned or checked here, so a Java exception thrown by the call
				// surfaces as a managed exception from the invoke.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("logEvent", "(Ljava/lang/String;)V", "GetLogEvent_Ljava_lang_String_Handler")]
		public override unsafe void LogEvent (string name)
		{
			const string __id = "logEvent.(Ljava/lang/String;)V";
			// The event name is the only argument; the overload below adds a metadata map.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("logEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "GetLogEvent_Ljava_lang_String_Ljava_util_Map_Handler")]
		public override unsafe void LogEvent (string name, global::System.Collections.Generic.IDictionary<string, object> metaData)
		{
			const string __id = "logEvent.(Ljava/lang/String;Ljava/util/Map;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			// Both the name string and the metadata map become local references, each deleted in
			// finally whatever the Java call does. The dictionary stays alive until then.
			IntPtr native_metaData = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle (metaData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_metaData);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_metaData);
				GC.KeepAlive (metaData);
			}
		}

		[global::Android.Runtime.Register ("loginIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;Lio/intercom/android/sdk/IntercomStatusCallback;)V", "GetLoginIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_Lio_intercom_android_sdk_IntercomStatusCallback_Handler")]
		public override unsafe void LoginIdentifiedUser (global::Binding.Intercom.Android.Identity.Registration userRegistration, global::Binding.Intercom.Android.IIntercomStatusCallback intercomStatusCallback)
		{
			const string __id = "loginIdentifiedUser.(Lio/intercom/android/sdk/identity/Registration;Lio/intercom/android/sdk/IntercomStatusCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The handles go in the order the signature lists, Registration first and then the
				// status callback, and either may be null.
				__args [0] = new JniArgumentValue ((userRegistration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userRegistration).Handle);
				__args [1] = new JniArgumentValue ((intercomStatusCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intercomStatusCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (userRegistration);
				GC.KeepAlive (intercomStatusCallback);
			}
		}

		[global::Android.Runtime.Register ("loginUnidentifiedUser", "(Lio/intercom/android/sdk/IntercomStatusCallback;)V", "GetLoginUnidentifiedUser_Lio_intercom_android_sdk_IntercomStatusCallback_Handler")]
		public override unsafe void LoginUnidentifiedUser (global::Binding.Intercom.Android.IIntercomStatusCallback intercomStatusCallback)
		{
			const string __id = "loginUnidentifiedUser.(Lio/intercom/android/sdk/IntercomStatusCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Converts the callback the same way as LoginIdentifiedUser, without a
				// registration.
				__args [0] = new JniArgumentValue ((intercomStatusCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intercomStatusCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (intercomStatusCallback);
			}
		}

		[global::Android.Runtime.Register ("logout", "()V", "GetLogoutHandler")]
		public override unsafe void Logout ()
		{
			const string __id = "logout.()V";
			try {
				// Takes no arguments and returns nothing, so the Java call is the only effect.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("removeUnreadConversationCountListener", "(Lio/intercom/android/sdk/UnreadConversationCountListener;)V", "GetRemoveUnreadConversationCountListener_Lio_intercom_android_sdk_UnreadConversationCountListener_Handler")]
		public override unsafe void RemoveUnreadConversationCountListener (global::Binding.Intercom.Android.IUnreadConversationCountListener listener)
		{
			const string __id = "removeUnreadConversationCountListener.(Lio/intercom/android/sdk/UnreadConversationCountListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Applies the same null and cast rules as AddUnreadConversationCountListener,
				// including the InvalidCastException for a listener that is not a
				// Java.Lang.Object.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Also marked Obsolete with the message "deprecated", but it still forwards to the Java
		/// reset method.
		/// </summary>
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset ()
		{
			const string __id = "reset.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("setBottomPadding", "(I)V", "GetSetBottomPadding_IHandler")]
		public override unsafe void SetBottomPadding (int bottomPadding)
		{
			const string __id = "setBottomPadding.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed through as a JNI int with no range check here, so any value,
				// negative ones included, reaches Java unchanged.
				__args [0] = new JniArgumentValue (bottomPadding);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("setInAppMessageVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)V", "GetSetInAppMessageVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler")]
		public override unsafe void SetInAppMessageVisibility (global::Binding.Intercom.Android.Intercom.Visibility visibility)
		{
			const string __id = "setInAppMessageVisibility.(Lio/intercom/android/sdk/Intercom$Visibility;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Visibility is a class nested in the Intercom binding, so it is passed by its
				// Java handle like any other object argument.
				__args [0] = new JniArgumentValue ((visibility == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visibility).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (visibility);
			}
		}

		[global::Android.Runtime.Register ("setLauncherVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)V", "GetSetLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler")]
		public override unsafe void SetLauncherVisibility (global::Binding.Intercom.Android.Intercom.Visibility visibility)
		{
			const string __id = "setLauncherVisibility.(Lio/intercom/android/sdk/Intercom$Visibility;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Converts the argument exactly as SetInAppMessageVisibility does, only the Java
				// method differs.
				__args [0] = new JniArgumentValue ((visibility == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visibility).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (visibility);
			}
		}

		[global::Android.Runtime.Register ("setUserHash", "(Ljava/lang/String;)V", "GetSetUserHash_Ljava_lang_String_Handler")]
		public override unsafe void SetUserHash (string userHash)
		{
			const string __id = "setUserHash.(Ljava/lang/String;)V";
			// userHash goes out as a Java string local reference, which is freed in finally.
			IntPtr native_userHash = JNIEnv.NewString (userHash);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userHash);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userHash);
			}
		}

		[global::Android.Runtime.Register ("updateUser", "(Lio/intercom/android/sdk/UserAttributes;Lio/intercom/android/sdk/IntercomStatusCallback;)V", "GetUpdateUser_Lio_intercom_android_sdk_UserAttributes_Lio_intercom_android_sdk_IntercomStatusCallback_Handler")]
		public override unsafe void UpdateUser (global::Binding.Intercom.Android.UserAttributes userAttributes, global::Binding.Intercom.Android.IIntercomStatusCallback intercomStatusCallback)
		{
			const string __id = "updateUser.(Lio/intercom/android/sdk/UserAttributes;Lio/intercom/android/sdk/IntercomStatusCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// UserAttributes exposes Handle directly and needs no cast, unlike the
				// interface-typed callback beside it.
				__args [0] = new JniArgumentValue ((userAttributes == null) ? IntPtr.Zero : userAttributes.Handle);
				__args [1] = new JniArgumentValue ((intercomStatusCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intercomStatusCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (userAttributes);
				GC.KeepAlive (intercomStatusCallback);
			}
		}

		/// <summary>
		/// Built with typeof(IntercomInvoker) rather than the abstract base, so ManagedPeerType,
		/// and so ThresholdType, is this invoker. The Java class name must match the Register
		/// attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/Intercom", typeof (IntercomInvoker));
	}
}
