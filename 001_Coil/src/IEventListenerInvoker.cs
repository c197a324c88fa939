/*
 * Lets managed code treat a Java object that implements the Java interface coil/EventListener as a
 * managed Coil.IEventListener, and carries calls in both directions. Managed callers use the
 * public methods: each looks up its Java method once per instance on the object's runtime class,
 * packs its arguments as JNI values and invokes the method with CallVoidMethod. Calls from Java
 * arrive through the static n_ methods. Each one wraps the raw JNI handles in managed peers
 * without taking ownership, then forwards to the interface method of the same name on the resolved
 * target. The Get...Handler methods create and cache the delegates for those n_ methods. The
 * constructor must run first, because it checks the handle and stores the global class reference
 * that every method lookup needs; Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace Coil {

	/// <summary>
	/// The Register attribute ties this type to the Java name coil/EventListener.
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type, so it only
	/// wraps Java objects that already exist on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("coil/EventListener", DoNotGenerateAcw=true)]
	internal class IEventListenerInvoker : global::Java.Lang.Object, global::Coil.IEventListener {
		/// <summary>
		/// Peer metadata for coil/EventListener, shared by every instance. The JniPeerMembers
		/// property returns it, java_class_ref reads the Java type handle from it, and
		/// ThresholdType reads the managed peer type from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("coil/EventListener", typeof (IEventListenerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. This may be a concrete
		/// class that implements coil/EventListener rather than the interface itself. It is set
		/// once in the constructor and used by every GetMethodID lookup below. Dispose releases it
		/// and sets it to IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the coil/EventListener type itself, unlike class_ref, which is the concrete
		/// class of one wrapped instance. Validate uses this handle for its instance-of check,
		/// before any instance exists.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the static _members, so all instances report the same peer metadata.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance class reference rather than java_class_ref. After Dispose
			// this is IntPtr.Zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in the shared _members object.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Maps a raw JNI handle to a managed IEventListener through the base GetObject. The
		/// transfer value decides whether the returned wrapper takes ownership of the handle's
		/// reference or leaves it with the caller.
		/// </summary>
		public static new global::Coil.IEventListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong type is rejected
		/// before any wrapper state is built around it. When the check passes, the handle is
		/// returned unchanged and the base constructor receives it as is.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// Example: if the handle refers to an object whose class does not implement
			// coil.EventListener, the message names that object's class and the target
			// "coil.EventListener". The exception then propagates out of the constructor, and no
			// invoker is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "coil.EventListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base object is disposed.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check, together with the reset that follows, makes a repeated Dispose
			// harmless. After the first call, class_ref is zero, so no second DeleteGlobalRef is
			// attempted on an already deleted reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, so class_ref is already cleared whatever the base does with
			// the object handle.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base initializer. The body then relies on Handle, which
		/// the base constructor has already set.
		/// </summary>
		public IEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference so that later calls, possibly on other
			// threads, can keep using it.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists, the local one is no longer needed. Deleting it
			// keeps the local reference table from growing when many invokers are created in one
			// frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Static cache for the decodeEnd callback delegate. It stays null until its handler getter
		/// first runs, and after that one delegate is shared by all instances.
		/// </summary>
		static Delegate cb_decodeEnd_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_Lcoil_decode_DecodeResult_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_DecodeEnd on first use with
		/// JNINativeWrapper.CreateDelegate. The cast picks a delegate type that takes the JNIEnv
		/// pointer, the receiver and four object references and returns nothing, matching
		/// n_DecodeEnd's parameters. Every later call returns the cached delegate.
		/// </summary>
		static Delegate GetDecodeEnd_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_Lcoil_decode_DecodeResult_Handler ()
		{
			if (cb_decodeEnd_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_Lcoil_decode_DecodeResult_ == null)
				cb_decodeEnd_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_Lcoil_decode_DecodeResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_DecodeEnd_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_Lcoil_decode_DecodeResult_);
			return cb_decodeEnd_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_Lcoil_decode_DecodeResult_;
		}

		/// <summary>
		/// Entry point when Java calls decodeEnd on a managed listener. Each raw reference is
		/// wrapped with DoNotTransfer, so the JNI references stay owned by the Java caller and are
		/// not released by these wrappers. The call is then forwarded to DecodeEnd.
		/// </summary>
		static void n_DecodeEnd_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_Lcoil_decode_DecodeResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_decoder, IntPtr native_options, IntPtr native_result)
		{
			// The receiver is resolved from native__this through the jnienv overload. The other
			// handles use the overload without it, and all of them use the same DoNotTransfer
			// ownership.
			global::Coil.IEventListener __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Coil.Decode.IDecoder decoder = global::Java.Lang.Object.GetObject<global::Coil.Decode.IDecoder> (native_decoder, JniHandleOwnership.DoNotTransfer);
			global::Coil.Decode.Options options = global::Java.Lang.Object.GetObject<global::Coil.Decode.Options> (native_options, JniHandleOwnership.DoNotTransfer);
			global::Coil.Decode.DecodeResult result = global::Java.Lang.Object.GetObject<global::Coil.Decode.DecodeResult> (native_result, JniHandleOwnership.DoNotTransfer);
			// __this is whatever managed IEventListener peer native__this resolves to, so the call
			// goes to that object's DecodeEnd, not necessarily to this invoker class.
			__this.DecodeEnd (request, decoder, options, result);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the decodeEnd method ID on class_ref. IntPtr.Zero means the lookup
		/// has not happened yet.
		/// </summary>
		IntPtr id_decodeEnd_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_Lcoil_decode_DecodeResult_;
		/// <summary>
		/// Calls Java decodeEnd on the wrapped object. The first call resolves the method ID by
		/// name and JNI descriptor; later calls on the same instance reuse the cached ID.
		/// </summary>
		public unsafe void DecodeEnd (global::Coil.Request.ImageRequest request, global::Coil.Decode.IDecoder decoder, global::Coil.Decode.Options options, global::Coil.Decode.DecodeResult result)
		{
			// The descriptor lists four object parameters in order, ImageRequest, Decoder, Options
			// and DecodeResult, and ends in V for a void return. If the name, the types or their
			// order here differ from the Java method, GetMethodID will not find it.
			if (id_decodeEnd_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_Lcoil_decode_DecodeResult_ == IntPtr.Zero)
				id_decodeEnd_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_Lcoil_decode_DecodeResult_ = JNIEnv.GetMethodID (class_ref, "decodeEnd", "(Lcoil/request/ImageRequest;Lcoil/decode/Decoder;Lcoil/decode/Options;Lcoil/decode/DecodeResult;)V");
			// One JValue slot for each of the four descriptor parameters, in the same order. The
			// stack buffer lasts only until this method returns, which is long enough because
			// CallVoidMethod reads it during the call.
			JValue* __args = stackalloc JValue [4];
			// A null managed argument is sent as IntPtr.Zero, which Java receives as null.
			// Otherwise the peer's existing handle is passed directly, without creating a new JNI
			// reference.
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [1] = new JValue (decoder == null ? IntPtr.Zero : ((global::Java.Lang.Object) decoder).Handle);
			__args [2] = new JValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			__args [3] = new JValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			// Invokes on the wrapped object's own handle, so Java dispatches to that object's
			// implementation of decodeEnd.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_decodeEnd_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_Lcoil_decode_DecodeResult_, __args);
		}

		/// <summary>
		/// Static delegate cache for the decodeStart callback, filled on first use like the
		/// decodeEnd cache.
		/// </summary>
		static Delegate cb_decodeStart_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_;
#pragma warning disable 0169
		/// <summary>
		/// Uses a delegate type with one fewer object reference than the decodeEnd handler, because
		/// n_DecodeStart takes three arguments after jnienv and the receiver.
		/// </summary>
		static Delegate GetDecodeStart_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_Handler ()
		{
			if (cb_decodeStart_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_ == null)
				cb_decodeStart_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_DecodeStart_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_);
			return cb_decodeStart_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_;
		}

		/// <summary>
		/// Java-to-managed path for decodeStart. It follows n_DecodeEnd except that no result
		/// handle arrives, so only the request, decoder and options are wrapped.
		/// </summary>
		static void n_DecodeStart_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_decoder, IntPtr native_options)
		{
			global::Coil.IEventListener __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Coil.Decode.IDecoder decoder = global::Java.Lang.Object.GetObject<global::Coil.Decode.IDecoder> (native_decoder, JniHandleOwnership.DoNotTransfer);
			global::Coil.Decode.Options options = global::Java.Lang.Object.GetObject<global::Coil.Decode.Options> (native_options, JniHandleOwnership.DoNotTransfer);
			__this.DecodeStart (request, decoder, options);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance decodeStart method ID, looked up lazily on class_ref.
		/// </summary>
		IntPtr id_decodeStart_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_;
		/// <summary>
		/// Calls Java decodeStart with the request, decoder and options in the order its descriptor
		/// gives.
		/// </summary>
		public unsafe void DecodeStart (global::Coil.Request.ImageRequest request, global::Coil.Decode.IDecoder decoder, global::Coil.Decode.Options options)
		{
			// The descriptor has three object parameters and no result parameter. This is the only
			// difference from the decodeEnd descriptor.
			if (id_decodeStart_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_ == IntPtr.Zero)
				id_decodeStart_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_ = JNIEnv.GetMethodID (class_ref, "decodeStart", "(Lcoil/request/ImageRequest;Lcoil/decode/Decoder;Lcoil/decode/Options;)V");
			// Three slots match the three descriptor parameters. Adding or removing an argument
			// means changing the descriptor, this count and the assignments below together.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [1] = new JValue (decoder == null ? IntPtr.Zero : ((global::Java.Lang.Object) decoder).Handle);
			__args [2] = new JValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_decodeStart_Lcoil_request_ImageRequest_Lcoil_decode_Decoder_Lcoil_decode_Options_, __args);
		}

		/// <summary>
		/// Static delegate cache for the fetchEnd callback.
		/// </summary>
		static Delegate cb_fetchEnd_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_Lcoil_fetch_FetchResult_;
#pragma warning disable 0169
		/// <summary>
		/// Same four-reference delegate shape as the decodeEnd handler, bound to n_FetchEnd.
		/// </summary>
		static Delegate GetFetchEnd_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_Lcoil_fetch_FetchResult_Handler ()
		{
			if (cb_fetchEnd_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_Lcoil_fetch_FetchResult_ == null)
				cb_fetchEnd_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_Lcoil_fetch_FetchResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_FetchEnd_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_Lcoil_fetch_FetchResult_);
			return cb_fetchEnd_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_Lcoil_fetch_FetchResult_;
		}

		/// <summary>
		/// Java-to-managed path for fetchEnd. The fetcher and result are wrapped as Coil.Fetch
		/// types, while options keeps the Coil.Decode.Options type used by the decode callbacks.
		/// </summary>
		static void n_FetchEnd_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_Lcoil_fetch_FetchResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_fetcher, IntPtr native_options, IntPtr native_result)
		{
			global::Coil.IEventListener __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Coil.Fetch.IFetcher fetcher = global::Java.Lang.Object.GetObject<global::Coil.Fetch.IFetcher> (native_fetcher, JniHandleOwnership.DoNotTransfer);
			global::Coil.Decode.Options options = global::Java.Lang.Object.GetObject<global::Coil.Decode.Options> (native_options, JniHandleOwnership.DoNotTransfer);
			global::Coil.Fetch.FetchResult result = global::Java.Lang.Object.GetObject<global::Coil.Fetch.FetchResult> (native_result, JniHandleOwnership.DoNotTransfer);
			// Forwards the four wrapped values to the target's FetchEnd in the order Java passed
			// them.
			__this.FetchEnd (request, fetcher, options, result);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance fetchEnd method ID. Each invoker performs its own lookup the first time it
		/// is called.
		/// </summary>
		IntPtr id_fetchEnd_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_Lcoil_fetch_FetchResult_;
		public unsafe void FetchEnd (global::Coil.Request.ImageRequest request, global::Coil.Fetch.IFetcher fetcher, global::Coil.Decode.Options options, global::Coil.Fetch.FetchResult result)
		{
			// The descriptor mixes packages: coil/fetch/Fetcher and coil/fetch/FetchResult, but
			// coil/decode/Options. The argument slots below must follow this exact order.
			if (id_fetchEnd_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_Lcoil_fetch_FetchResult_ == IntPtr.Zero)
				id_fetchEnd_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_Lcoil_fetch_FetchResult_ = JNIEnv.GetMethodID (class_ref, "fetchEnd", "(Lcoil/request/ImageRequest;Lcoil/fetch/Fetcher;Lcoil/decode/Options;Lcoil/fetch/FetchResult;)V");
			// Four slots, in the order request, fetcher, options, result.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [1] = new JValue (fetcher == null ? IntPtr.Zero : ((global::Java.Lang.Object) fetcher).Handle);
			__args [2] = new JValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			__args [3] = new JValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_fetchEnd_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_Lcoil_fetch_FetchResult_, __args);
		}

		/// <summary>
		/// Static delegate cache for the fetchStart callback.
		/// </summary>
		static Delegate cb_fetchStart_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_;
#pragma warning disable 0169
		/// <summary>
		/// Three-reference delegate shape, the same as the decodeStart handler, bound to
		/// n_FetchStart.
		/// </summary>
		static Delegate GetFetchStart_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_Handler ()
		{
			if (cb_fetchStart_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_ == null)
				cb_fetchStart_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_FetchStart_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_);
			return cb_fetchStart_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_;
		}

		/// <summary>
		/// Java-to-managed path for fetchStart: it wraps the request, fetcher and options without
		/// ownership transfer and forwards them.
		/// </summary>
		static void n_FetchStart_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_fetcher, IntPtr native_options)
		{
			global::Coil.IEventListener __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Coil.Fetch.IFetcher fetcher = global::Java.Lang.Object.GetObject<global::Coil.Fetch.IFetcher> (native_fetcher, JniHandleOwnership.DoNotTransfer);
			global::Coil.Decode.Options options = global::Java.Lang.Object.GetObject<global::Coil.Decode.Options> (native_options, JniHandleOwnership.DoNotTransfer);
			__this.FetchStart (request, fetcher, options);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance fetchStart method ID.
		/// </summary>
		IntPtr id_fetchStart_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_;
		/// <summary>
		/// Calls Java fetchStart. Its descriptor is the fetchEnd descriptor without the FetchResult
		/// parameter.
		/// </summary>
		public unsafe void FetchStart (global::Coil.Request.ImageRequest request, global::Coil.Fetch.IFetcher fetcher, global::Coil.Decode.Options options)
		{
			if (id_fetchStart_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_ == IntPtr.Zero)
				id_fetchStart_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_ = JNIEnv.GetMethodID (class_ref, "fetchStart", "(Lcoil/request/ImageRequest;Lcoil/fetch/Fetcher;Lcoil/decode/Options;)V");
			// Three slots for request, fetcher and options.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [1] = new JValue (fetcher == null ? IntPtr.Zero : ((global::Java.Lang.Object) fetcher).Handle);
			__args [2] = new JValue (options == null ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_fetchStart_Lcoil_request_ImageRequest_Lcoil_fetch_Fetcher_Lcoil_decode_Options_, __args);
		}

		/// <summary>
		/// Static delegate cache for the mapEnd callback.
		/// </summary>
		static Delegate cb_mapEnd_Lcoil_request_ImageRequest_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Two-reference delegate shape, bound to n_MapEnd.
		/// </summary>
		static Delegate GetMapEnd_Lcoil_request_ImageRequest_Ljava_lang_Object_Handler ()
		{
			if (cb_mapEnd_Lcoil_request_ImageRequest_Ljava_lang_Object_ == null)
				cb_mapEnd_Lcoil_request_ImageRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MapEnd_Lcoil_request_ImageRequest_Ljava_lang_Object_);
			return cb_mapEnd_Lcoil_request_ImageRequest_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed path for mapEnd. The second value is typed only as java.lang.Object on
		/// the Java side, so it is wrapped as the base Java.Lang.Object with no narrower managed
		/// type.
		/// </summary>
		static void n_MapEnd_Lcoil_request_ImageRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_output)
		{
			global::Coil.IEventListener __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Any Java object is accepted here, because the wrapper type is the common base
			// Java.Lang.Object.
			global::Java.Lang.Object output = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_output, JniHandleOwnership.DoNotTransfer);
			__this.MapEnd (request, output);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance mapEnd method ID.
		/// </summary>
		IntPtr id_mapEnd_Lcoil_request_ImageRequest_Ljava_lang_Object_;
		/// <summary>
		/// Calls Java mapEnd. The output is passed by its handle, whatever its concrete Java class
		/// is.
		/// </summary>
		public unsafe void MapEnd (global::Coil.Request.ImageRequest request, global::Java.Lang.Object output)
		{
			// Ljava/lang/Object; in the descriptor lets the second parameter take any Java object,
			// matching the managed Java.Lang.Object parameter.
			if (id_mapEnd_Lcoil_request_ImageRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_mapEnd_Lcoil_request_ImageRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "mapEnd", "(Lcoil/request/ImageRequest;Ljava/lang/Object;)V");
			// Two slots, for the request and the output.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [1] = new JValue (output == null ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_mapEnd_Lcoil_request_ImageRequest_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Static delegate cache for the mapStart callback.
		/// </summary>
		static Delegate cb_mapStart_Lcoil_request_ImageRequest_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Two-reference delegate shape, the same as the mapEnd handler, bound to n_MapStart.
		/// </summary>
		static Delegate GetMapStart_Lcoil_request_ImageRequest_Ljava_lang_Object_Handler ()
		{
			if (cb_mapStart_Lcoil_request_ImageRequest_Ljava_lang_Object_ == null)
				cb_mapStart_Lcoil_request_ImageRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MapStart_Lcoil_request_ImageRequest_Ljava_lang_Object_);
			return cb_mapStart_Lcoil_request_ImageRequest_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed path for mapStart. It is identical to n_MapEnd except that the second
		/// value is named input and is passed to MapStart.
		/// </summary>
		static void n_MapStart_Lcoil_request_ImageRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_input)
		{
			global::Coil.IEventListener __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object input = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_input, JniHandleOwnership.DoNotTransfer);
			__this.MapStart (request, input);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance mapStart method ID.
		/// </summary>
		IntPtr id_mapStart_Lcoil_request_ImageRequest_Ljava_lang_Object_;
		/// <summary>
		/// Calls Java mapStart. Its descriptor is the same as mapEnd's, and only the method name
		/// differs.
		/// </summary>
		public unsafe void MapStart (global::Coil.Request.ImageRequest request, global::Java.Lang.Object input)
		{
			if (id_mapStart_Lcoil_request_ImageRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_mapStart_Lcoil_request_ImageRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "mapStart", "(Lcoil/request/ImageRequest;Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [1] = new JValue (input == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_mapStart_Lcoil_request_ImageRequest_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Static delegate cache for the onCancel callback.
		/// </summary>
		static Delegate cb_onCancel_Lcoil_request_ImageRequest_;
#pragma warning disable 0169
		/// <summary>
		/// One-reference delegate shape, because onCancel carries only the request.
		/// </summary>
		static Delegate GetOnCancel_Lcoil_request_ImageRequest_Handler ()
		{
			if (cb_onCancel_Lcoil_request_ImageRequest_ == null)
				cb_onCancel_Lcoil_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCancel_Lcoil_request_ImageRequest_);
			return cb_onCancel_Lcoil_request_ImageRequest_;
		}

		/// <summary>
		/// Java-to-managed path for onCancel: it wraps the request and forwards it to OnCancel.
		/// </summary>
		static void n_OnCancel_Lcoil_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Coil.IEventListener __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.OnCancel (request);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance onCancel method ID.
		/// </summary>
		IntPtr id_onCancel_Lcoil_request_ImageRequest_;
		/// <summary>
		/// Calls Java onCancel with a single argument.
		/// </summary>
		public unsafe void OnCancel (global::Coil.Request.ImageRequest request)
		{
			if (id_onCancel_Lcoil_request_ImageRequest_ == IntPtr.Zero)
				id_onCancel_Lcoil_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "onCancel", "(Lcoil/request/ImageRequest;)V");
			// A single slot, for the request.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCancel_Lcoil_request_ImageRequest_, __args);
		}

		/// <summary>
		/// Static delegate cache for the onError callback.
		/// </summary>
		static Delegate cb_onError_Lcoil_request_ImageRequest_Ljava_lang_Throwable_;
#pragma warning disable 0169
		/// <summary>
		/// Two-reference delegate shape, bound to n_OnError.
		/// </summary>
		static Delegate GetOnError_Lcoil_request_ImageRequest_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onError_Lcoil_request_ImageRequest_Ljava_lang_Throwable_ == null)
				cb_onError_Lcoil_request_ImageRequest_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnError_Lcoil_request_ImageRequest_Ljava_lang_Throwable_);
			return cb_onError_Lcoil_request_ImageRequest_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Java-to-managed path for onError. The second handle is wrapped as Java.Lang.Throwable so
		/// the managed listener receives the Java exception object.
		/// </summary>
		static void n_OnError_Lcoil_request_ImageRequest_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_throwable)
		{
			global::Coil.IEventListener __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			__this.OnError (request, throwable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance onError method ID.
		/// </summary>
		IntPtr id_onError_Lcoil_request_ImageRequest_Ljava_lang_Throwable_;
		/// <summary>
		/// Calls Java onError with the request and the throwable.
		/// </summary>
		public unsafe void OnError (global::Coil.Request.ImageRequest request, global::Java.Lang.Throwable throwable)
		{
			// The descriptor expects java/lang/Throwable as the second parameter, so passing any
			// other object type would not match this method.
			if (id_onError_Lcoil_request_ImageRequest_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onError_Lcoil_request_ImageRequest_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcoil/request/ImageRequest;Ljava/lang/Throwable;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			// The throwable's handle is read through a Java.Lang.Throwable cast rather than a
			// Java.Lang.Object cast, because in this binding layer Throwable derives from
			// System.Exception rather than from Java.Lang.Object.
			__args [1] = new JValue (throwable == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) throwable).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onError_Lcoil_request_ImageRequest_Ljava_lang_Throwable_, __args);
		}

		/// <summary>
		/// Static delegate cache for the onStart callback.
		/// </summary>
		static Delegate cb_onStart_Lcoil_request_ImageRequest_;
#pragma warning disable 0169
		/// <summary>
		/// One-reference delegate shape, bound to n_OnStart.
		/// </summary>
		static Delegate GetOnStart_Lcoil_request_ImageRequest_Handler ()
		{
			if (cb_onStart_Lcoil_request_ImageRequest_ == null)
				cb_onStart_Lcoil_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStart_Lcoil_request_ImageRequest_);
			return cb_onStart_Lcoil_request_ImageRequest_;
		}

		/// <summary>
		/// Java-to-managed path for onStart: it wraps the request and forwards it to OnStart.
		/// </summary>
		static void n_OnStart_Lcoil_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Coil.IEventListener __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.OnStart (request);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance onStart method ID.
		/// </summary>
		IntPtr id_onStart_Lcoil_request_ImageRequest_;
		/// <summary>
		/// Calls Java onStart with only the request.
		/// </summary>
		public unsafe void OnStart (global::Coil.Request.ImageRequest request)
		{
			if (id_onStart_Lcoil_request_ImageRequest_ == IntPtr.Zero)
				id_onStart_Lcoil_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Lcoil/request/ImageRequest;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onStart_Lcoil_request_ImageRequest_, __args);
		}

		/// <summary>
		/// Static delegate cache for the onSuccess callback.
		/// </summary>
		static Delegate cb_onSuccess_Lcoil_request_ImageRequest_Lcoil_request_ImageResult_Metadata_;
#pragma warning disable 0169
		/// <summary>
		/// Two-reference delegate shape, bound to n_OnSuccess.
		/// </summary>
		static Delegate GetOnSuccess_Lcoil_request_ImageRequest_Lcoil_request_ImageResult_Metadata_Handler ()
		{
			if (cb_onSuccess_Lcoil_request_ImageRequest_Lcoil_request_ImageResult_Metadata_ == null)
				cb_onSuccess_Lcoil_request_ImageRequest_Lcoil_request_ImageResult_Metadata_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Lcoil_request_ImageRequest_Lcoil_request_ImageResult_Metadata_);
			return cb_onSuccess_Lcoil_request_ImageRequest_Lcoil_request_ImageResult_Metadata_;
		}

		/// <summary>
		/// Java-to-managed path for onSuccess. The second handle is wrapped as the nested managed
		/// type Coil.Request.ImageResult.Metadata.
		/// </summary>
		static void n_OnSuccess_Lcoil_request_ImageRequest_Lcoil_request_ImageResult_Metadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_metadata)
		{
			global::Coil.IEventListener __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Coil.Request.ImageResult.Metadata metadata = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageResult.Metadata> (native_metadata, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (request, metadata);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance onSuccess method ID.
		/// </summary>
		IntPtr id_onSuccess_Lcoil_request_ImageRequest_Lcoil_request_ImageResult_Metadata_;
		/// <summary>
		/// Calls Java onSuccess with the request and its result metadata.
		/// </summary>
		public unsafe void OnSuccess (global::Coil.Request.ImageRequest request, global::Coil.Request.ImageResult.Metadata metadata)
		{
			// The $ in coil/request/ImageResult$Metadata is the JNI spelling of a nested class,
			// which corresponds to the managed ImageResult.Metadata.
			if (id_onSuccess_Lcoil_request_ImageRequest_Lcoil_request_ImageResult_Metadata_ == IntPtr.Zero)
				id_onSuccess_Lcoil_request_ImageRequest_Lcoil_request_ImageResult_Metadata_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcoil/request/ImageRequest;Lcoil/request/ImageResult$Metadata;)V");
			// Two slots, for the request and the metadata.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [1] = new JValue (metadata == null ? IntPtr.Zero : ((global::Java.Lang.Object) metadata).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSuccess_Lcoil_request_ImageRequest_Lcoil_request_ImageResult_Metadata_, __args);
		}

		/// <summary>
		/// Static delegate cache for the resolveSizeEnd callback.
		/// </summary>
		static Delegate cb_resolveSizeEnd_Lcoil_request_ImageRequest_Lcoil_size_Size_;
#pragma warning disable 0169
		/// <summary>
		/// Two-reference delegate shape, bound to n_ResolveSizeEnd.
		/// </summary>
		static Delegate GetResolveSizeEnd_Lcoil_request_ImageRequest_Lcoil_size_Size_Handler ()
		{
			if (cb_resolveSizeEnd_Lcoil_request_ImageRequest_Lcoil_size_Size_ == null)
				cb_resolveSizeEnd_Lcoil_request_ImageRequest_Lcoil_size_Size_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ResolveSizeEnd_Lcoil_request_ImageRequest_Lcoil_size_Size_);
			return cb_resolveSizeEnd_Lcoil_request_ImageRequest_Lcoil_size_Size_;
		}

		/// <summary>
		/// Java-to-managed path for resolveSizeEnd: it wraps the request and the coil/size/Size
		/// value and forwards both.
		/// </summary>
		static void n_ResolveSizeEnd_Lcoil_request_ImageRequest_Lcoil_size_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_size)
		{
			global::Coil.IEventListener __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Coil.Size.Size size = global::Java.Lang.Object.GetObject<global::Coil.Size.Size> (native_size, JniHandleOwnership.DoNotTransfer);
			__this.ResolveSizeEnd (request, size);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance resolveSizeEnd method ID.
		/// </summary>
		IntPtr id_resolveSizeEnd_Lcoil_request_ImageRequest_Lcoil_size_Size_;
		/// <summary>
		/// Calls Java resolveSizeEnd with the request and the resolved size.
		/// </summary>
		public unsafe void ResolveSizeEnd (global::Coil.Request.ImageRequest request, global::Coil.Size.Size size)
		{
			if (id_resolveSizeEnd_Lcoil_request_ImageRequest_Lcoil_size_Size_ == IntPtr.Zero)
				id_resolveSizeEnd_Lcoil_request_ImageRequest_Lcoil_size_Size_ = JNIEnv.GetMethodID (class_ref, "resolveSizeEnd", "(Lcoil/request/ImageRequest;Lcoil/size/Size;)V");
			// Two slots, for the request and the size.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [1] = new JValue (size == null ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resolveSizeEnd_Lcoil_request_ImageRequest_Lcoil_size_Size_, __args);
		}

		/// <summary>
		/// Static delegate cache for the resolveSizeStart callback.
		/// </summary>
		static Delegate cb_resolveSizeStart_Lcoil_request_ImageRequest_;
#pragma warning disable 0169
		/// <summary>
		/// One-reference delegate shape, because only the request is passed.
		/// </summary>
		static Delegate GetResolveSizeStart_Lcoil_request_ImageRequest_Handler ()
		{
			if (cb_resolveSizeStart_Lcoil_request_ImageRequest_ == null)
				cb_resolveSizeStart_Lcoil_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResolveSizeStart_Lcoil_request_ImageRequest_);
			return cb_resolveSizeStart_Lcoil_request_ImageRequest_;
		}

		/// <summary>
		/// Java-to-managed path for resolveSizeStart.
		/// </summary>
		static void n_ResolveSizeStart_Lcoil_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Coil.IEventListener __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.ResolveSizeStart (request);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance resolveSizeStart method ID.
		/// </summary>
		IntPtr id_resolveSizeStart_Lcoil_request_ImageRequest_;
		/// <summary>
		/// Calls Java resolveSizeStart. Its descriptor is the resolveSizeEnd descriptor without the
		/// Size parameter.
		/// </summary>
		public unsafe void ResolveSizeStart (global::Coil.Request.ImageRequest request)
		{
			if (id_resolveSizeStart_Lcoil_request_ImageRequest_ == IntPtr.Zero)
				id_resolveSizeStart_Lcoil_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "resolveSizeStart", "(Lcoil/request/ImageRequest;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resolveSizeStart_Lcoil_request_ImageRequest_, __args);
		}

		/// <summary>
		/// Static delegate cache for the transformEnd callback.
		/// </summary>
		static Delegate cb_transformEnd_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Two-reference delegate shape, bound to n_TransformEnd.
		/// </summary>
		static Delegate GetTransformEnd_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_transformEnd_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_ == null)
				cb_transformEnd_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TransformEnd_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_);
			return cb_transformEnd_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java-to-managed path for transformEnd. The second handle is wrapped as an
		/// Android.Graphics.Bitmap.
		/// </summary>
		static void n_TransformEnd_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_output)
		{
			global::Coil.IEventListener __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap output = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_output, JniHandleOwnership.DoNotTransfer);
			__this.TransformEnd (request, output);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance transformEnd method ID.
		/// </summary>
		IntPtr id_transformEnd_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Calls Java transformEnd with the request and the output bitmap.
		/// </summary>
		public unsafe void TransformEnd (global::Coil.Request.ImageRequest request, global::Android.Graphics.Bitmap output)
		{
			// The descriptor names android/graphics/Bitmap, so the second argument must be a
			// bitmap handle.
			if (id_transformEnd_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_transformEnd_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "transformEnd", "(Lcoil/request/ImageRequest;Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [1] = new JValue (output == null ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_transformEnd_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_, __args);
		}

		/// <summary>
		/// Static delegate cache for the transformStart callback.
		/// </summary>
		static Delegate cb_transformStart_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Two-reference delegate shape, the same as the transformEnd handler, bound to
		/// n_TransformStart.
		/// </summary>
		static Delegate GetTransformStart_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_transformStart_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_ == null)
				cb_transformStart_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TransformStart_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_);
			return cb_transformStart_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Java-to-managed path for transformStart. It mirrors n_TransformEnd, with the bitmap
		/// named input.
		/// </summary>
		static void n_TransformStart_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_input)
		{
			global::Coil.IEventListener __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap input = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_input, JniHandleOwnership.DoNotTransfer);
			__this.TransformStart (request, input);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance transformStart method ID.
		/// </summary>
		IntPtr id_transformStart_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Calls Java transformStart. Its descriptor matches transformEnd's, and only the method
		/// name differs.
		/// </summary>
		public unsafe void TransformStart (global::Coil.Request.ImageRequest request, global::Android.Graphics.Bitmap input)
		{
			if (id_transformStart_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_transformStart_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "transformStart", "(Lcoil/request/ImageRequest;Landroid/graphics/Bitmap;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			__args [1] = new JValue (input == null ? IntPtr.Zero : ((global::Java.Lang.Object) input).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_transformStart_Lcoil_request_ImageRequest_Landroid_graphics_Bitmap_, __args);
		}

		/// <summary>
		/// Static delegate cache for the transitionEnd callback.
		/// </summary>
		static Delegate cb_transitionEnd_Lcoil_request_ImageRequest_;
#pragma warning disable 0169
		/// <summary>
		/// One-reference delegate shape, bound to n_TransitionEnd.
		/// </summary>
		static Delegate GetTransitionEnd_Lcoil_request_ImageRequest_Handler ()
		{
			if (cb_transitionEnd_Lcoil_request_ImageRequest_ == null)
				cb_transitionEnd_Lcoil_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TransitionEnd_Lcoil_request_ImageRequest_);
			return cb_transitionEnd_Lcoil_request_ImageRequest_;
		}

		/// <summary>
		/// Java-to-managed path for transitionEnd: it wraps the request and forwards it.
		/// </summary>
		static void n_TransitionEnd_Lcoil_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Coil.IEventListener __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.TransitionEnd (request);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance transitionEnd method ID.
		/// </summary>
		IntPtr id_transitionEnd_Lcoil_request_ImageRequest_;
		/// <summary>
		/// Calls Java transitionEnd with only the request.
		/// </summary>
		public unsafe void TransitionEnd (global::Coil.Request.ImageRequest request)
		{
			if (id_transitionEnd_Lcoil_request_ImageRequest_ == IntPtr.Zero)
				id_transitionEnd_Lcoil_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "transitionEnd", "(Lcoil/request/ImageRequest;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_transitionEnd_Lcoil_request_ImageRequest_, __args);
		}

		/// <summary>
		/// Static delegate cache for the transitionStart callback.
		/// </summary>
		static Delegate cb_transitionStart_Lcoil_request_ImageRequest_;
#pragma warning disable 0169
		/// <summary>
		/// One-reference delegate shape, bound to n_TransitionStart.
		/// </summary>
		static Delegate GetTransitionStart_Lcoil_request_ImageRequest_Handler ()
		{
			if (cb_transitionStart_Lcoil_request_ImageRequest_ == null)
				cb_transitionStart_Lcoil_request_ImageRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TransitionStart_Lcoil_request_ImageRequest_);
			return cb_transitionStart_Lcoil_request_ImageRequest_;
		}

		/// <summary>
		/// Java-to-managed path for transitionStart: it wraps the request and forwards it.
		/// </summary>
		static void n_TransitionStart_Lcoil_request_ImageRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Coil.IEventListener __this = global::Java.Lang.Object.GetObject<global::Coil.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Coil.Request.ImageRequest request = global::Java.Lang.Object.GetObject<global::Coil.Request.ImageRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			__this.TransitionStart (request);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance transitionStart method ID.
		/// </summary>
		IntPtr id_transitionStart_Lcoil_request_ImageRequest_;
		/// <summary>
		/// Calls Java transitionStart. Like every other public method here, it depends on class_ref
		/// still being set, so it must not be called after Dispose.
		/// </summary>
		public unsafe void TransitionStart (global::Coil.Request.ImageRequest request)
		{
			if (id_transitionStart_Lcoil_request_ImageRequest_ == IntPtr.Zero)
				id_transitionStart_Lcoil_request_ImageRequest_ = JNIEnv.GetMethodID (class_ref, "transitionStart", "(Lcoil/request/ImageRequest;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_transitionStart_Lcoil_request_ImageRequest_, __args);
		}

	}
}
