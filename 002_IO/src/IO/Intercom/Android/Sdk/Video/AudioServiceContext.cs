/*
 * Binds a Java ContextWrapper subclass that exposes one static method. PreventLeakOf passes a
 * Context to the Java method and wraps the ContextWrapper it returns, using the shared peer-member
 * table to find the method. The class keeps no state beyond that table. Unlike the sealed
 * bindings, this class is open and has a protected constructor, so managed subclasses can extend
 * it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Video {

	[global::Android.Runtime.Register ("io/intercom/android/sdk/video/AudioServiceContext", DoNotGenerateAcw=true)]
	public class AudioServiceContext : global::Android.Content.ContextWrapper {

		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.video']/class[@name='AudioServiceContext']"
		[Register ("preventLeakOf", "(Landroid/content/Context;)Landroid/content/ContextWrapper;", "")]
		public static unsafe global::Android.Content.ContextWrapper PreventLeakOf (global::Android.Content.Context @base)
		{
			// The method name and JNI signature, which take a Context and return a ContextWrapper;
			// this must match the Java declaration.
			const string __id = "preventLeakOf.(Landroid/content/Context;)Landroid/content/ContextWrapper;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parameter is named with @ because base is a C# keyword. A null context is
				// sent as a zero handle, which is the Java null.
				__args [0] = new JniArgumentValue ((@base == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @base).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The wrapper takes over the returned local reference, so the managed object
				// releases it and it is not leaked.
				var __ret = global::Java.Lang.Object.GetObject<global::Android.Content.ContextWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the caller's context alive until the Java call returns, so its handle
				// stays valid for the whole call.
				GC.KeepAlive (@base);
			}
		}

		/// <summary>
		/// The table built from the JNI name and this type. PreventLeakOf and the overrides below
		/// all read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/video/AudioServiceContext", typeof (AudioServiceContext));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this target.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:RequiresUnreferencedCode mismatch", Justification = "Trimming is not enabled for this target.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this target.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:RequiresUnreferencedCode mismatch", Justification = "Trimming is not enabled for this target.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled for this target.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:RequiresUnreferencedCode mismatch", Justification = "Trimming is not enabled for this target.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that derived managed types can wrap Java references through it.
		/// </summary>
		protected AudioServiceContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
