/*
 * Declares managed wrappers for the Java types coil.size.Size and the enum coil.size.Precision,
 * and the SizeResolver interface with no members. Each wrapper reads its class reference and
 * managed type from a static peer-metadata field keyed by the Java name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Size {
	[global::Android.Runtime.Register ("coil/size/Size", DoNotGenerateAcw=true)]
	public partial class Size : global::Java.Lang.Object {
		/// <summary>
		/// Hides the inherited class_ref and returns this type's registered Java class.
		/// </summary>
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
		/// Wraps an existing Java reference; ownership follows transfer.
		/// </summary>
		protected Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/size/Size", typeof (Size));
	}

	[global::Android.Runtime.Register ("coil/size/Precision", DoNotGenerateAcw=true)]
	public sealed partial class Precision : global::Java.Lang.Enum {
		/// <summary>
		/// Precision extends Java.Lang.Enum, so instances stand for Java enum constants.
		/// </summary>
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
		/// Internal, so outside code can only obtain Precision values from existing Java
		/// references.
		/// </summary>
		internal Precision (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/size/Precision", typeof (Precision));
	}

	[global::Android.Runtime.Register ("coil/size/SizeResolver", DoNotGenerateAcw=true)]
	public partial interface ISizeResolver : IJavaObject, IJavaPeerable {
	}
}
