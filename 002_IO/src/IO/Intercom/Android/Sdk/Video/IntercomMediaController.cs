/*
 * Binds a Java MediaController subclass with one overridable method, AnimateToolbarToAlpha, which
 * works in both directions. Managed calls go to Java through a virtual JNI invoke. When a managed
 * subclass overrides the method, Java calls come back through a native callback that finds the
 * managed object and runs the override. The callback delegate is built on first request and cached
 * in a static field.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Video {

	[global::Android.Runtime.Register ("io/intercom/android/sdk/video/IntercomMediaController", DoNotGenerateAcw=true)]
	public class IntercomMediaController : global::Android.Widget.MediaController {

		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.video']/class[@name='IntercomMediaController']"
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/video/IntercomMediaController", typeof (IntercomMediaController));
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
		/// Protected, so derived managed types can wrap an existing Java reference.
		/// </summary>
		protected IntercomMediaController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the callback delegate after it is first created; it stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate? cb_animateToolbarToAlpha_F;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AnimateToolbarToAlpha. The runtime calls it when
		/// linking the Java method to a managed override and receives the cached delegate.
		/// </summary>
		static Delegate GetAnimateToolbarToAlpha_FHandler ()
		{
			// The delegate is created only on the first call; later calls return the same one.
			if (cb_animateToolbarToAlpha_F == null)
				cb_animateToolbarToAlpha_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_AnimateToolbarToAlpha_F);
			return cb_animateToolbarToAlpha_F;
		}

		/// <summary>
		/// Entry point from Java: jnienv and native__this come from JNI, and alpha is passed
		/// through unchanged.
		/// </summary>
		static void n_AnimateToolbarToAlpha_F (IntPtr jnienv, IntPtr native__this, float alpha)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller; the lookup
			// finds or creates the managed wrapper without taking ownership.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Video.IntercomMediaController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a managed override runs when the Java object is backed by a
			// managed subclass.
			__this.AnimateToolbarToAlpha (alpha);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.video']/class[@name='IntercomMediaController']/method[@name='animateToolbarToAlpha' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("animateToolbarToAlpha", "(F)V", "GetAnimateToolbarToAlpha_FHandler")]
		public virtual unsafe void AnimateToolbarToAlpha (float alpha)
		{
			// The name plus JNI signature: one float argument and a void return.
			const string __id = "animateToolbarToAlpha.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (alpha);
				// Passing this lets the table choose a virtual call, or a non-virtual call for a
				// managed subclass. The non-virtual path keeps an override that calls base from
				// looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
