/*
 * Publishes a Java library class's build constants to C# and binds that class as a JNI peer. The
 * static _members table finds the Java class by its JNI name. The class_ref, JniPeerMembers,
 * ThresholdClass and ThresholdType members all read from that one lookup. The three constants are
 * compile-time values, so reading them needs no Java call; only the constructors touch the Java
 * side.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

        namespace IO.Intercom.Android.Nexus {
	
	
	/// <summary>
	/// <para>Automatically generated file. DO NOT MODIFY</para>
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("io/intercom/android/nexus/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <java-name>
		/// BUILD_TYPE
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("BUILD_TYPE")]
		public const global::System.String BuildType = "release";

		/// <summary>
		/// Keyed by the slash-separated JNI class name, which is the same string given in the
		/// class's Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/intercom/android/nexus/BuildConfig", typeof (global::IO.Intercom.Android.Nexus.BuildConfig));
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		
		/// <java-name>
		/// DEBUG
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("DEBUG")]
		public const bool Debug = (bool) false;
		
		/// <java-name>
		/// LIBRARY_PACKAGE_NAME
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("LIBRARY_PACKAGE_NAME")]
		public const global::System.String LibraryPackageName = "io.intercom.android.nexus";

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.nexus']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound, so this constructor returns
			// rather than creating a second Java object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {

				// Passing the runtime type of this object, not typeof(BuildConfig), lets a managed
				// subclass be created through its own registered Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle is set between the start and finish calls, and this wrapper takes
				// ownership of the local reference that the start call returned.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
