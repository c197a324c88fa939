/*
 * Wraps Java classes from an image-request package so .NET code can use them as peers of Java
 * objects. ImageResult is abstract: Java can call its Drawable and Request getters on managed
 * subclasses through the n_ callbacks, and ImageResultInvoker implements those getters by calling
 * the Java object. Metadata and SuccessResult create their Java objects in three steps (start
 * creation, attach the handle, finish with arguments) and read values with nonvirtual calls keyed
 * by "name.signature" strings. Every type keeps a static JniPeerMembers naming its Java class, and
 * its class_ref and Threshold members report what it holds. The remaining types carry only that
 * peer plumbing, plus a static singleton getter on NullRequestData.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Coil.Request {
	[Register ("coil/request/ImageResult", DoNotGenerateAcw=true)]
	public abstract partial class ImageResult : global::Java.Lang.Object {

		/// <summary>
		/// Both delegates are made lazily by the handler methods below and then reused for every
		/// call, in any subclass.
		/// </summary>
		private static global::System.Delegate? cb_getDrawable;
		private static global::System.Delegate? cb_getRequest;
		/// <summary>
		/// The Register attribute ties this getter to Java getDrawable and to
		/// GetGetDrawableHandler, the route by which Java calls reach a managed override.
		/// </summary>
		public abstract global::Android.Graphics.Drawables.Drawable Drawable {
			// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='ImageResult']/method[@name='getDrawable' and count(parameter)=0]"
			[Register ("getDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetDrawableHandler")]
			get;
		}

		public abstract global::Coil.Request.ImageRequest Request {
			// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='ImageResult']/method[@name='getRequest' and count(parameter)=0]"
			[Register ("getRequest", "()Lcoil/request/ImageRequest;", "GetGetRequestHandler")]
			get;
		}

		/// <summary>
		/// Hides the base member and returns the JNI handle of the Java class named in _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both overrides report the Java class and the managed type bound in _members for this
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether ownership of the handle passes to
		/// this peer.
		/// </summary>
		protected ImageResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The delegate's (env, this) -&gt; object shape matches the no-argument Java getter; it is
		/// created once and cached in cb_getDrawable.
		/// </summary>
		private static Delegate GetGetDrawableHandler ()
		{
			if (cb_getDrawable == null)
				cb_getDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDrawable);
			return cb_getDrawable;
		}

		/// <summary>
		/// Finds the managed peer for the Java "this" without taking ownership, reads the virtual
		/// Drawable, so a subclass override runs, and hands the result back as a local reference.
		/// </summary>
		static IntPtr n_GetDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::Coil.Request.ImageResult __this = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Drawable);
		}

		private static Delegate GetGetRequestHandler ()
		{
			if (cb_getRequest == null)
				cb_getRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequest);
			return cb_getRequest;
		}

		/// <summary>
		/// Same path as n_GetDrawable, for the Request getter.
		/// </summary>
		static IntPtr n_GetRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::Coil.Request.ImageResult __this = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Request);
		}

		/// <summary>
		/// The Java class name here must match the Register name on ImageResult, since class_ref
		/// and the Threshold members read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/ImageResult", typeof (ImageResult));

		[global::Android.Runtime.Register ("coil/request/ImageResult$Metadata", DoNotGenerateAcw=true)]
		public sealed partial class Metadata : global::Java.Lang.Object {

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
			/// Wraps an existing Java Metadata object instead of creating a new one.
			/// </summary>
			internal Metadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java Metadata from four values; the base is called with a zero handle,
			/// and the constructor returns early if a handle is already attached, so no second Java
			/// object is made.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcoil/memory/MemoryCache$Key;ZLcoil/decode/DataSource;Z)V", "")]
			public unsafe Metadata (global::Coil.Memory.MemoryCacheKey memoryCacheKey, bool isSampled, global::Coil.Decode.DataSource dataSource, bool isPlaceholderMemoryCacheKeyPresent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Arguments are laid out in the order of the JNI signature: key, boolean, data
					// source, boolean; a null managed object becomes a zero (null) Java reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue ((memoryCacheKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) memoryCacheKey).Handle);
					__args [1] = new JniArgumentValue (isSampled);
					__args [2] = new JniArgumentValue ((dataSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSource).Handle);
					__args [3] = new JniArgumentValue (isPlaceholderMemoryCacheKeyPresent);
					// StartCreateInstance allocates the Java object for the runtime type,
					// SetHandle links it to this peer and takes the local reference, and
					// FinishCreateInstance then runs the Java constructor with the same arguments.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcoil/memory/MemoryCache$Key;ZLcoil/decode/DataSource;Z)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcoil/memory/MemoryCache$Key;ZLcoil/decode/DataSource;Z)V", this, __args);
				} finally {
					// Keeps the managed wrappers reachable until the JNI calls are done, so their
					// handles in __args are still valid while in use.
					global::System.GC.KeepAlive (memoryCacheKey);
					global::System.GC.KeepAlive (dataSource);
				}
			}

			public unsafe global::Coil.Decode.DataSource DataSource {
				[global::Android.Runtime.Register ("getDataSource", "()Lcoil/decode/DataSource;", "")]
				get {
					// The id joins the Java method name and JNI signature; a nonvirtual call runs
					// the method defined on this Java class.
					const string __id = "getDataSource.()Lcoil/decode/DataSource;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The returned local reference passes to the wrapper, and the null-forgiving
					// operator only silences the compiler; it does not check the value.
					return global::Java.Lang.Object.GetObject<global::Coil.Decode.DataSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Boolean getters return the JNI result directly, so no reference needs to be
			/// released.
			/// </summary>
			public unsafe bool IsPlaceholderMemoryCacheKeyPresent {
				[global::Android.Runtime.Register ("isPlaceholderMemoryCacheKeyPresent", "()Z", "")]
				get {
					const string __id = "isPlaceholderMemoryCacheKeyPresent.()Z";
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				}
			}

			public unsafe bool IsSampled {
				[global::Android.Runtime.Register ("isSampled", "()Z", "")]
				get {
					const string __id = "isSampled.()Z";
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				}
			}

			public unsafe global::Coil.Memory.MemoryCacheKey MemoryCacheKey {
				[global::Android.Runtime.Register ("getMemoryCacheKey", "()Lcoil/memory/MemoryCache$Key;", "")]
				get {
					const string __id = "getMemoryCacheKey.()Lcoil/memory/MemoryCache$Key;";
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Coil.Memory.MemoryCacheKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// The four component methods return the values in constructor order: key, sampled
			/// flag, data source, placeholder flag; unlike the properties, the object results are
			/// typed as nullable.
			/// </summary>
			[global::Android.Runtime.Register ("component1", "()Lcoil/memory/MemoryCache$Key;", "")]
			public unsafe global::Coil.Memory.MemoryCacheKey? Component1 ()
			{
				const string __id = "component1.()Lcoil/memory/MemoryCache$Key;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Coil.Memory.MemoryCacheKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("component2", "()Z", "")]
			public unsafe bool Component2 ()
			{
				const string __id = "component2.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}

			[global::Android.Runtime.Register ("component3", "()Lcoil/decode/DataSource;", "")]
			public unsafe global::Coil.Decode.DataSource? Component3 ()
			{
				const string __id = "component3.()Lcoil/decode/DataSource;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Coil.Decode.DataSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("component4", "()Z", "")]
			public unsafe bool Component4 ()
			{
				const string __id = "component4.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}

			/// <summary>
			/// Builds a new Java Metadata from the four values passed, in the same order as the
			/// constructor; null objects are sent as null references.
			/// </summary>
			[global::Android.Runtime.Register ("copy", "(Lcoil/memory/MemoryCache$Key;ZLcoil/decode/DataSource;Z)Lcoil/request/ImageResult$Metadata;", "")]
			public unsafe global::Coil.Request.ImageResult.Metadata? Copy (global::Coil.Memory.MemoryCacheKey? memoryCacheKey, bool isSampled, global::Coil.Decode.DataSource? dataSource, bool isPlaceholderMemoryCacheKeyPresent)
			{
				const string __id = "copy.(Lcoil/memory/MemoryCache$Key;ZLcoil/decode/DataSource;Z)Lcoil/request/ImageResult$Metadata;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue ((memoryCacheKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) memoryCacheKey).Handle);
					__args [1] = new JniArgumentValue (isSampled);
					__args [2] = new JniArgumentValue ((dataSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataSource).Handle);
					__args [3] = new JniArgumentValue (isPlaceholderMemoryCacheKeyPresent);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The result wraps the new Java object returned by copy; it is a separate
					// peer, not this instance.
					return global::Java.Lang.Object.GetObject<global::Coil.Request.ImageResult.Metadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (memoryCacheKey);
					global::System.GC.KeepAlive (dataSource);
				}
			}

			/// <summary>
			/// Must match the Register name on Metadata, since class_ref and the Threshold members
			/// of the nested class read it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/ImageResult$Metadata", typeof (global::Coil.Request.ImageResult.Metadata));
		}
	}

	/// <summary>
	/// A concrete subclass registered under the same Java name as ImageResult, whose abstract
	/// getters it implements by calling the Java object.
	/// </summary>
	[global::Android.Runtime.Register ("coil/request/ImageResult", DoNotGenerateAcw=true)]
	internal class ImageResultInvoker : global::Coil.Request.ImageResult {

		public ImageResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Uses its own _members bound to the invoker type, so ThresholdType reports
		/// ImageResultInvoker while ThresholdClass is inherited from ImageResult.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='ImageResult']/method[@name='getDrawable' and count(parameter)=0]"
		public override unsafe global::Android.Graphics.Drawables.Drawable Drawable {
			[global::Android.Runtime.Register ("getDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetDrawableHandler")]
			get {
				const string __id = "getDrawable.()Landroid/graphics/drawable/Drawable;";

				// InvokeAbstractObjectMethod dispatches virtually, so the Java object's own
				// getDrawable implementation runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// There is no null-forgiving operator here, so a null Java result comes back as
				// null despite the non-nullable property type.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='ImageResult']/method[@name='getRequest' and count(parameter)=0]"
		public override unsafe global::Coil.Request.ImageRequest Request {
			[global::Android.Runtime.Register ("getRequest", "()Lcoil/request/ImageRequest;", "GetGetRequestHandler")]
			get {
				const string __id = "getRequest.()Lcoil/request/ImageRequest;";

				// Same dispatch as Drawable, for getRequest.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/ImageResult", typeof (ImageResultInvoker));
	}

	[global::Android.Runtime.Register ("coil/request/NullRequestData", DoNotGenerateAcw=true)]
	public sealed partial class NullRequestData : global::Java.Lang.Object {

		/// <summary>
		/// Reads the Java static field INSTANCE on every access and wraps the returned reference;
		/// no managed copy is cached here.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Coil.Request.NullRequestData Instance {
			get {
				const string __id = "INSTANCE.Lcoil/request/NullRequestData;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Coil.Request.NullRequestData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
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

		/// <summary>
		/// The only constructor wraps an existing Java object; the Java singleton is reached
		/// through Instance.
		/// </summary>
		internal NullRequestData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/NullRequestData", typeof (NullRequestData));
	}

	[global::Android.Runtime.Register ("coil/request/NullRequestDataException", DoNotGenerateAcw=true)]
	public sealed partial class NullRequestDataException : global::Java.Lang.RuntimeException {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='coil.request']/class[@name='NullRequestDataException']/constructor[@name='NullRequestDataException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NullRequestDataException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same three-step creation as Metadata, with the "()V" signature and no arguments,
			// so the finally block has nothing to keep alive.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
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

		/// <summary>
		/// Wraps an existing Java exception object, such as one surfaced from a Java call.
		/// </summary>
		internal NullRequestDataException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/NullRequestDataException", typeof (NullRequestDataException));
	}

	[global::Android.Runtime.Register ("coil/request/ParametersKt", DoNotGenerateAcw=true)]
	public sealed partial class ParametersKt : global::Java.Lang.Object {

		/// <summary>
		/// Only peer plumbing; no Java methods of this class are bound here.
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

		internal ParametersKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/ParametersKt", typeof (ParametersKt));
	}

	[global::Android.Runtime.Register ("coil/request/SuccessResult", DoNotGenerateAcw=true)]
	public sealed partial class SuccessResult : global::Coil.Request.ImageResult {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='coil.request']/class[@name='SuccessResult']/constructor[@name='SuccessResult' and count(parameter)=3 and parameter[1][@type='android.graphics.drawable.Drawable'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.request.ImageResult.Metadata']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/graphics/drawable/Drawable;Lcoil/request/ImageRequest;Lcoil/request/ImageResult$Metadata;)V", "")]
		public unsafe SuccessResult (global::Android.Graphics.Drawables.Drawable drawable, global::Coil.Request.ImageRequest request, global::Coil.Request.ImageResult.Metadata metadata) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creates a new Java SuccessResult; the argument order drawable, request, metadata
			// must match the JNI constructor signature.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new JniArgumentValue ((metadata == null) ? IntPtr.Zero : ((global::Java.Lang.Object) metadata).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/graphics/drawable/Drawable;Lcoil/request/ImageRequest;Lcoil/request/ImageResult$Metadata;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/graphics/drawable/Drawable;Lcoil/request/ImageRequest;Lcoil/request/ImageResult$Metadata;)V", this, __args);
			} finally {
				// All three managed arguments stay reachable until the Java constructor has
				// finished using their handles.
				global::System.GC.KeepAlive (drawable);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (metadata);
			}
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

		/// <summary>
		/// Wraps an existing Java SuccessResult.
		/// </summary>
		internal SuccessResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='SuccessResult']/method[@name='getDrawable' and count(parameter)=0]"
		public override unsafe global::Android.Graphics.Drawables.Drawable Drawable {
			// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='SuccessResult']/method[@name='getDrawable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDrawable", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				// Unlike the nonvirtual Metadata getter below, this override dispatches virtually
				// through InvokeAbstractObjectMethod.
				const string __id = "getDrawable.()Landroid/graphics/drawable/Drawable;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Coil.Request.ImageResult.Metadata Metadata {
			// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='SuccessResult']/method[@name='getMetadata' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMetadata", "()Lcoil/request/ImageResult$Metadata;", "")]
			get {
				// Returns a new wrapper around the Java metadata object each time; the
				// null-forgiving operator does not check the value.
				const string __id = "getMetadata.()Lcoil/request/ImageResult$Metadata;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Coil.Request.ImageResult.Metadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='SuccessResult']/method[@name='getRequest' and count(parameter)=0]"
		public override unsafe global::Coil.Request.ImageRequest Request {
			// Dispatches virtually, like Drawable, and may return null because no null-forgiving
			// operator is applied.
			[global::Android.Runtime.Register ("getRequest", "()Lcoil/request/ImageRequest;", "")]
			get {
				const string __id = "getRequest.()Lcoil/request/ImageRequest;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='SuccessResult']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Landroid/graphics/drawable/Drawable;", "")]
		public unsafe global::Android.Graphics.Drawables.Drawable? Component1 ()
		{
			// Component1 to Component3 return drawable, request and metadata, the same order as
			// the constructor.
			const string __id = "component1.()Landroid/graphics/drawable/Drawable;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='SuccessResult']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcoil/request/ImageRequest;", "")]
		public unsafe global::Coil.Request.ImageRequest? Component2 ()
		{
			const string __id = "component2.()Lcoil/request/ImageRequest;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='SuccessResult']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lcoil/request/ImageResult$Metadata;", "")]
		public unsafe global::Coil.Request.ImageResult.Metadata? Component3 ()
		{
			const string __id = "component3.()Lcoil/request/ImageResult$Metadata;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Coil.Request.ImageResult.Metadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='coil.request']/class[@name='SuccessResult']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='android.graphics.drawable.Drawable'] and parameter[2][@type='coil.request.ImageRequest'] and parameter[3][@type='coil.request.ImageResult.Metadata']]"
		[global::Android.Runtime.Register ("copy", "(Landroid/graphics/drawable/Drawable;Lcoil/request/ImageRequest;Lcoil/request/ImageResult$Metadata;)Lcoil/request/SuccessResult;", "")]
		public unsafe global::Coil.Request.SuccessResult? Copy (global::Android.Graphics.Drawables.Drawable? drawable, global::Coil.Request.ImageRequest? request, global::Coil.Request.ImageResult.Metadata? metadata)
		{
			// Builds a new Java SuccessResult from the three values passed; null arguments are
			// sent as null Java references.
			const string __id = "copy.(Landroid/graphics/drawable/Drawable;Lcoil/request/ImageRequest;Lcoil/request/ImageResult$Metadata;)Lcoil/request/SuccessResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [2] = new JniArgumentValue ((metadata == null) ? IntPtr.Zero : ((global::Java.Lang.Object) metadata).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the new Java object returned by copy; it is a separate peer, not this
				// instance.
				return global::Java.Lang.Object.GetObject<global::Coil.Request.SuccessResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers alive until after the Java call, so their handles in
				// __args stay valid.
				global::System.GC.KeepAlive (drawable);
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (metadata);
			}
		}

		/// <summary>
		/// Must match the Register name on SuccessResult, since class_ref and the Threshold members
		/// read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/SuccessResult", typeof (SuccessResult));
	}

	[global::Android.Runtime.Register ("coil/request/ImageRequest", DoNotGenerateAcw=true)]
	public sealed partial class ImageRequest : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("coil/request/ImageRequest$Listener", DoNotGenerateAcw=true)]
		public partial interface IListener : IJavaObject, IJavaPeerable {
		}

		/// <summary>
		/// Only peer plumbing is bound for ImageRequest; the nested IListener interface declares no
		/// members.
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
		/// The only constructor wraps an existing Java object, so instances come from Java.
		/// </summary>
		internal ImageRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/ImageRequest", typeof (ImageRequest));
	}

	[global::Android.Runtime.Register ("coil/request/CachePolicy", DoNotGenerateAcw=true)]
	public sealed partial class CachePolicy : global::Java.Lang.Enum {
		/// <summary>
		/// Extends the Java Enum wrapper; no enum constants are bound here.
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
		/// The constructor is internal and only wraps an existing Java enum value.
		/// </summary>
		internal CachePolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/CachePolicy", typeof (CachePolicy));
	}

	[global::Android.Runtime.Register ("coil/request/DefaultRequestOptions", DoNotGenerateAcw=true)]
	public sealed partial class DefaultRequestOptions : global::Java.Lang.Object {
		/// <summary>
		/// Only peer plumbing; instances come from Java through the internal constructor.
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

		internal DefaultRequestOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Must match the Register name on DefaultRequestOptions, since class_ref and the Threshold
		/// members read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("coil/request/DefaultRequestOptions", typeof (DefaultRequestOptions));
	}
}
