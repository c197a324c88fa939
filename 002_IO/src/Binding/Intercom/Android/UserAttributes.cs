/*
 * Gives the Java class io/intercom/android/sdk/UserAttributes a managed peer type, which is the
 * value Intercom.UpdateUser takes; it exposes only the peer plumbing that reads the static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Binding.Intercom.Android {
	[global::Android.Runtime.Register ("io/intercom/android/sdk/UserAttributes", DoNotGenerateAcw=true)]
	public partial class UserAttributes : global::Java.Lang.Object {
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
		/// The only constructor wraps an existing handle, so attribute objects must come from Java.
		/// </summary>
		protected UserAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/UserAttributes", typeof (UserAttributes));
	}
}
