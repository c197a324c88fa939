/*
 * Wraps a Java object implementing coil/decode/Decoder as a managed IDecoder. The constructor
 * checks the handle against the interface type, then keeps a global reference to the object's
 * concrete class in class_ref. Dispose deletes that reference once before handing off to the base.
 * No Decoder methods are bound here, so the wrapper carries only identity and lifetime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Coil.Decode {
	[global::Android.Runtime.Register ("coil/decode/Decoder", DoNotGenerateAcw=true)]
	internal partial class IDecoderInvoker : global::Java.Lang.Object, global::Coil.Decode.IDecoder {
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/decode/Decoder", typeof (IDecoderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Coil.Decode.IDecoder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Coil.Decode.IDecoder> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the object's actual Java class when the handle is not
		/// a coil.decode.Decoder. It runs before the base constructor adopts the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "coil.decode.Decoder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one for storage and then freed,
			// because local references end with the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
