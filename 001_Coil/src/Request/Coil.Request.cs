using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Request {
	[global::Android.Runtime.Register ("coil/request/ImageRequest", DoNotGenerateAcw=true)]
	public sealed partial class ImageRequest : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("coil/request/ImageRequest$Listener", DoNotGenerateAcw=true)]
		public partial interface IListener : IJavaObject, IJavaPeerable {
		}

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

		internal ImageRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/ImageRequest", typeof (ImageRequest));
	}

	[global::Android.Runtime.Register ("coil/request/CachePolicy", DoNotGenerateAcw=true)]
	public sealed partial class CachePolicy : global::Java.Lang.Enum {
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

		internal CachePolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/CachePolicy", typeof (CachePolicy));
	}

	[global::Android.Runtime.Register ("coil/request/DefaultRequestOptions", DoNotGenerateAcw=true)]
	public sealed partial class DefaultRequestOptions : global::Java.Lang.Object {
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

		internal DefaultRequestOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/DefaultRequestOptions", typeof (DefaultRequestOptions));
	}
}
