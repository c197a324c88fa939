/*
 * Wraps the Java class coil/EventListener$Companion so that references to it coming from Java can
 * be held as managed objects. It exposes no Java members of its own: the static member table,
 * class handle and threshold overrides only bind it to that Java class. Its handle-taking
 * constructor is internal, so instances come from the runtime wrapping an existing Java object,
 * not from callers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil {
	// Metadata.xml XPath class reference: path="/api/package[@name='coil']/class[@name='EventListener.Companion']"
	[global::Android.Runtime.Register ("coil/EventListener$Companion", DoNotGenerateAcw = true)]
	public sealed class EventListenerCompanion : global::Java.Lang.Object {


		/// <summary>
		/// Holds the JNI lookups for coil/EventListener$Companion.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("coil/EventListener$Companion", typeof (EventListenerCompanion));

		internal static  new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override  global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override  global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override  global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal EventListenerCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
