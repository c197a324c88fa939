/*
 * Wraps a Java error object so managed code can create one, or read its integer code and message,
 * through JNI. Every member finds its Java method by a "name.signature" string through the shared
 * static _members table, so that table must match the Java class named in it. The constructors
 * create the Java object and bind its handle to this peer. The getters and Copy call the Java
 * methods non-virtually, turn strings and objects back into managed values, and release each local
 * reference they create.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Binding.Intercom.Android.Identity;

namespace Binding.Intercom.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='IntercomError']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/IntercomError", DoNotGenerateAcw=true)]
	public sealed class IntercomError : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the JNI class handle that _members looked up, for other code in this assembly
		/// that needs the raw class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the base Java.Lang.Object machinery at this class's member table instead of
			// the base one, so its lookups resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the base peer logic the Java class and managed
			// type for this binding, both taken from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether this peer takes ownership of
		/// it; Copy reaches this constructor through GetObject.
		/// </summary>
		internal IntercomError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='IntercomError']/constructor[@name='IntercomError' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe IntercomError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the base constructor already bound this peer to a Java
			// object, so creating another one here would replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocation, SetHandle and FinishCreateInstance must run in this order, because
				// the Java constructor should run only after this peer owns the new reference.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='IntercomError']/constructor[@name='IntercomError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe IntercomError (int errorCode, string? errorMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference that must be freed, and the finally block
			// deletes it even if construction throws.
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (errorCode);
				__args [1] = new JniArgumentValue (native_errorMessage);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorMessage);
			}
		}
		/// <summary>
		/// Every member uses this table, which binds the Java class name to this managed type and
		/// caches the method IDs found for each "name.signature" id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/IntercomError", typeof (IntercomError));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='IntercomError']/method[@name='getErrorCode' and count(parameter)=0]"
		public unsafe int ErrorCode {
			[Register ("getErrorCode", "()I", "")]
			get {
				const string __id = "getErrorCode.()I";
				try {
					// The call is non-virtual, so an override of getErrorCode in a Java subclass
					// is not used.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='IntercomError']/method[@name='getErrorMessage' and count(parameter)=0]"
		public unsafe string? ErrorMessage {
			[Register ("getErrorMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getErrorMessage.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// With TransferLocalRef, GetString frees the returned local reference after
					// converting it, and a null Java string comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='IntercomError']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()I", "")]
		public unsafe int Component1 ()
		{
			// Component1 and Component2 call the Java methods component1 and component2, whose JNI
			// signatures match getErrorCode and getErrorMessage.
			const string __id = "component1.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='IntercomError']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='IntercomError']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("copy", "(ILjava/lang/String;)Lio/intercom/android/sdk/IntercomError;", "")]
		public unsafe global::Binding.Intercom.Android.IntercomError? Copy (int errorCode, string? errorMessage)
		{
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (errorCode);
				__args [1] = new JniArgumentValue (native_errorMessage);
				// Passes the new code and message to the Java copy method and wraps the object it
				// returns. GetObject takes over the returned local reference, a zero handle yields
				// null, and the argument string is freed in finally.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(ILjava/lang/String;)Lio/intercom/android/sdk/IntercomError;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Binding.Intercom.Android.IntercomError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_errorMessage);
			}
		}

	}
}
