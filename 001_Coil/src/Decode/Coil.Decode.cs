/*
 * Declares managed peers for four Java types in coil/decode: the IDecoder interface, whose Java
 * objects are wrapped by IDecoderInvoker, and the Options, DecodeResult and DataSource classes.
 * Each class exposes only its JNI type handle and peer plumbing, all read from one static _members
 * description, and binds no callable Java methods. The constructors are internal, so instances
 * come from wrapping existing Java handles rather than from creating Java objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Decode {
	[global::Android.Runtime.Register ("coil/decode/Decoder", "", "Coil.Decode.IDecoderInvoker")]
	public partial interface IDecoder : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("coil/decode/Options", DoNotGenerateAcw=true)]
	public sealed partial class Options : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base member with new and reads the handle from _members, so it always denotes
		/// coil/decode/Options.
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
		/// Only adopts an existing Java reference, where transfer decides whether the peer takes
		/// ownership of it.
		/// </summary>
		internal Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The class_ref, ThresholdClass and JniPeerMembers members above all read from this
		/// description.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/decode/Options", typeof (Options));
	}

	[global::Android.Runtime.Register ("coil/decode/DecodeResult", DoNotGenerateAcw=true)]
	public sealed partial class DecodeResult : global::Java.Lang.Object {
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
		/// Wraps an existing DecodeResult handle, because this type exposes no managed way to build
		/// one.
		/// </summary>
		internal DecodeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/decode/DecodeResult", typeof (DecodeResult));
	}

	[global::Android.Runtime.Register ("coil/decode/DataSource", DoNotGenerateAcw=true)]
	public sealed partial class DataSource : global::Java.Lang.Enum {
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
		/// DataSource derives from Java.Lang.Enum, so each instance wraps an existing Java enum
		/// constant handle.
		/// </summary>
		internal DataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/decode/DataSource", typeof (DataSource));
	}
}
