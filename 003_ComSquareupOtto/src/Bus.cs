/*
 * Gives the Java class com/squareup/otto/Bus a managed peer type, which is the argument
 * IThreadEnforcer.Enforce passes; its members only read the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Squareup.Otto {
	[global::Android.Runtime.Register ("com/squareup/otto/Bus", DoNotGenerateAcw=true)]
	public partial class Bus : global::Java.Lang.Object {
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
		/// The only constructor wraps an existing handle; transfer says whether this peer owns that
		/// reference.
		/// </summary>
		protected Bus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/squareup/otto/Bus", typeof (Bus));
	}
}
