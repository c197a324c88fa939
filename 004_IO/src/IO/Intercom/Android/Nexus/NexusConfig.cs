/*
 * Gives the Java class io/intercom/android/nexus/NexusConfig a managed peer type with no
 * operations of its own; all its members read the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Nexus {
	[global::Android.Runtime.Register ("io/intercom/android/nexus/NexusConfig", DoNotGenerateAcw=true)]
	public partial class NexusConfig : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor wraps an existing Java handle, so a NexusConfig always stands for a
		/// Java instance.
		/// </summary>
		protected NexusConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/nexus/NexusConfig", typeof (NexusConfig));
	}
}
