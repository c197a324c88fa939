/*
 * Binds the Java class coil/network/HttpException as a sealed managed peer of
 * Java.Lang.RuntimeException, taking its JNI class handle and managed type from one static member
 * table; the constructor wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Network {
	[global::Android.Runtime.Register ("coil/network/HttpException", DoNotGenerateAcw=true)]
	public sealed partial class HttpException : global::Java.Lang.RuntimeException {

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

		internal HttpException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every property above reads this table, so class_ref and ThresholdClass return the same
		/// class handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/network/HttpException", typeof (HttpException));
	}
}
