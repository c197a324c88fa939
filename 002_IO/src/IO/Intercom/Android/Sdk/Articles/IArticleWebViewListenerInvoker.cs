/*
 * Lets managed code call a Java object that implements the article web view listener, and routes
 * Java calls into managed implementations. The constructor checks that the handle really
 * implements the Java interface, then keeps a global reference to the object's own class. Each
 * outgoing call looks up its method ID on first use, caches it per instance and invokes it with
 * CallVoidMethod. Incoming calls arrive at static n_ methods through delegates made once and
 * cached in static fields; each finds the managed peer for the Java handle and calls the interface
 * method on it. Dispose releases the global class reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Articles {
	[global::Android.Runtime.Register ("io/intercom/android/sdk/articles/ArticleWebViewListener", DoNotGenerateAcw=true)]
	internal class IArticleWebViewListenerInvoker : global::Java.Lang.Object, IArticleWebViewListener {
		/// <summary>
		/// Handle of the Java interface class itself, used by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "DynamicDependencyAttribute used in constructor preserves interface members.")]
		public static new IArticleWebViewListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject <IArticleWebViewListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle of the wrong class fails with
		/// InvalidCastException naming its real class before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.articles.ArticleWebViewListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted only once; zeroing it afterwards makes a repeated
			// Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the object's concrete runtime class, not to the interface; method
		/// IDs are looked up on it.
		/// </summary>
		IntPtr class_ref;

		public IArticleWebViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// outlives this JNI call; the local one is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_articleNotFound;
		static Delegate GetArticleNotFoundHandler ()
		{
			// The delegate is built on first request and reused afterwards, so every registration
			// gets the same instance.
			cb_articleNotFound ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ArticleNotFound);
			return cb_articleNotFound;
		}

		static void n_ArticleNotFound (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller; `!` asserts that a
			// peer is always found.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Articles.IArticleWebViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ArticleNotFound ();
		}
		/// <summary>
		/// Zero means the method ID has not been looked up yet; once found it is reused for every
		/// later call on this instance.
		/// </summary>
		IntPtr id_articleNotFound;
		public void ArticleNotFound ()
		{
			if (id_articleNotFound == IntPtr.Zero)
				id_articleNotFound = JNIEnv.GetMethodID (class_ref, "articleNotFound", "()V");
			// Calls through the object's handle with no arguments; the method is resolved on
			// class_ref, so the object's own implementation runs.
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_articleNotFound);
		}

		static Delegate? cb_onArticleFinishedLoading;
		static Delegate GetOnArticleFinishedLoadingHandler ()
		{
			cb_onArticleFinishedLoading ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnArticleFinishedLoading);
			return cb_onArticleFinishedLoading;
		}

		static void n_OnArticleFinishedLoading (IntPtr jnienv, IntPtr native__this)
		{
			// Same lookup as n_ArticleNotFound; this callback is for the finished-loading event.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Articles.IArticleWebViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnArticleFinishedLoading ();
		}
		IntPtr id_onArticleFinishedLoading;
		public void OnArticleFinishedLoading ()
		{
			// Method ID is looked up lazily by name and "()V" signature, as for the other three
			// methods.
			if (id_onArticleFinishedLoading == IntPtr.Zero)
				id_onArticleFinishedLoading = JNIEnv.GetMethodID (class_ref, "onArticleFinishedLoading", "()V");
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onArticleFinishedLoading);
		}

		static Delegate? cb_onArticleLoadingError;
		static Delegate GetOnArticleLoadingErrorHandler ()
		{
			cb_onArticleLoadingError ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnArticleLoadingError);
			return cb_onArticleLoadingError;
		}

		static void n_OnArticleLoadingError (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the peer for the loading-error callback without taking over the caller's
			// reference.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Articles.IArticleWebViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnArticleLoadingError ();
		}
		IntPtr id_onArticleLoadingError;
		public void OnArticleLoadingError ()
		{
			// Looked up and cached on first call only.
			if (id_onArticleLoadingError == IntPtr.Zero)
				id_onArticleLoadingError = JNIEnv.GetMethodID (class_ref, "onArticleLoadingError", "()V");
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onArticleLoadingError);
		}

		static Delegate? cb_onArticleStartedLoading;
		static Delegate GetOnArticleStartedLoadingHandler ()
		{
			cb_onArticleStartedLoading ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnArticleStartedLoading);
			return cb_onArticleStartedLoading;
		}

		static void n_OnArticleStartedLoading (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards the started-loading callback to the managed implementation.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Articles.IArticleWebViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnArticleStartedLoading ();
		}
		IntPtr id_onArticleStartedLoading;
		public void OnArticleStartedLoading ()
		{
			// Same lazy method ID lookup; a name that is not on class_ref would fail here at the
			// first call, not at construction.
			if (id_onArticleStartedLoading == IntPtr.Zero)
				id_onArticleStartedLoading = JNIEnv.GetMethodID (class_ref, "onArticleStartedLoading", "()V");
			JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onArticleStartedLoading);
		}

		/// <summary>
		/// Keyed by the Java interface name, which java_class_ref and Validate use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/articles/ArticleWebViewListener", typeof (IArticleWebViewListenerInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "DynamicDependencyAttribute used in constructor preserves interface members.")]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Uses the object's concrete class rather than the interface class, since an interface
			// has no implementation of its own to dispatch to.
			get { return this.class_ref; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2065:Value passed to implicit 'this' parameter of method 'object.GetType()' can not be statically determined and may not meet 'DynamicallyAccessedMembersAttribute' requirements.", Justification = "DynamicDependencyAttribute used in constructor preserves interface members.")]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
