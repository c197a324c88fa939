/*
 * Exposes one static Java method to managed code. ToSurveyUiColors packs its argument into a JNI
 * argument block, invokes the Java static method through the shared peer-member table, and wraps
 * the returned reference as a managed object. The class keeps no state beyond that table, which
 * every member reads, so callers use it without creating an instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Survey {

	/// <summary>
	/// DoNotGenerateAcw is set because the Java class already exists, so no Java wrapper class is
	/// produced for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("io/intercom/android/sdk/survey/SurveyViewModelKt", DoNotGenerateAcw=true)]
	public sealed class SurveyViewModelKt : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.survey']/class[@name='SurveyViewModelKt']"
		[Register ("toSurveyUiColors", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
		public static unsafe global::Java.Lang.Object? ToSurveyUiColors (global::Java.Lang.Object? obj)
		{
			// The id is the Java method name and its JNI signature joined by a dot. It must match
			// the Java declaration exactly, or the method cannot be resolved.
			const string __id = "toSurveyUiColors.(Ljava/lang/Object;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it, so no JNI reference is left behind.
				var __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps obj reachable until the Java call has finished, so collection cannot
				// invalidate its handle partway through the call.
				GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Created once per type and shared by all members. It finds the Java class and its methods
		/// by the JNI name given here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/survey/SurveyViewModelKt", typeof (SurveyViewModelKt));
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
		/// The runtime uses this to wrap an existing Java reference. The transfer argument says
		/// whether the wrapper takes ownership of that reference.
		/// </summary>
		internal SurveyViewModelKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
