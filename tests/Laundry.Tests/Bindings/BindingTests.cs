/*
 * Checks the Java bindings in both directions on JniHost, which records every JNI call as a
 * JniCall (class, member, signature, arguments) and can call methods on a Java handle. Calls from
 * managed code into Java are checked by the last call they record. Calls from Java into managed
 * objects are made with JniHost.Call on the handle of a Java.Lang.Object subclass and checked by
 * what its C# methods record. NexusClient's events are also checked: they share one Java listener,
 * added with the first handler and removed with the last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Binding.Intercom.Android;
using Coil;
using Coil.Decode;
using Coil.Fetch;
using Coil.Request;
using Coil.Util;
using Com.Squareup.Otto;
using IO.Intercom.Android.Nexus;
using Java.Interop;
using Xunit;

namespace Laundry.Tests.Bindings
{
    public class BindingTests
    {
        /// <summary>
        /// Records callbacks in the order Java makes them: OnSuccess as the string success, and
        /// OnFailure as the wrapped error itself.
        /// </summary>
        class StatusCallback : Java.Lang.Object, IIntercomStatusCallback
        {
            public readonly List<object> Results = new List<object>();

            public void OnFailure(IntercomError intercomError) => Results.Add(intercomError);

            public void OnSuccess() => Results.Add("success");
        }

        /// <summary>A managed event listener, logger, thread enforcer and unread-count listener that Java calls.</summary>
        class Listeners : Java.Lang.Object, IEventListener, ILogger, IThreadEnforcer, IUnreadConversationCountListener
        {
            public readonly List<string> Seen = new List<string>();

            /// <summary>
            /// Gives the Java class of the object behind a handle in dotted form, such as
            /// coil.fetch.Fetcher, so an entry shows which Java type arrived.
            /// </summary>
            static string Java(IJavaObject value) => JNIEnv.GetClassNameFromInstance(value.Handle);

            public void FetchStart(ImageRequest request, IFetcher fetcher, Options options) => Seen.Add("fetchStart " + Java(fetcher));
            public void DecodeStart(ImageRequest request, IDecoder decoder, Options options) => Seen.Add("decodeStart " + Java(decoder));
            /// <summary>
            /// The throwable is left out of the entry, so a null one is fine.
            /// </summary>
            public void Log(string tag, int priority, string message, Java.Lang.Throwable throwable) => Seen.Add($"log {tag} {priority} {message}");
            public void Enforce(Bus p0) => Seen.Add("enforce " + Java(p0));
            public void OnCountUpdate(int p0) => Seen.Add("onCountUpdate " + p0);

            /// <summary>
            /// Level and every member below it only satisfy the interfaces and record nothing,
            /// which is why each JavaCalls row expects exactly one entry.
            /// </summary>
            public int Level { get; set; }
            public void DecodeEnd(ImageRequest request, IDecoder decoder, Options options, DecodeResult result) { }
            public void FetchEnd(ImageRequest request, IFetcher fetcher, Options options, FetchResult result) { }
            public void MapEnd(ImageRequest request, Java.Lang.Object output) { }
            public void MapStart(ImageRequest request, Java.Lang.Object input) { }
            public void OnCancel(ImageRequest request) { }
            public void OnError(ImageRequest request, Java.Lang.Throwable throwable) { }
            public void OnStart(ImageRequest request) { }
            public void OnSuccess(ImageRequest request, ImageResult.Metadata metadata) { }
            public void ResolveSizeEnd(ImageRequest request, Coil.Size.Size size) { }
            public void ResolveSizeStart(ImageRequest request) { }
            public void TransformEnd(ImageRequest request, Android.Graphics.Bitmap output) { }
            public void TransformStart(ImageRequest request, Android.Graphics.Bitmap input) { }
            public void TransitionEnd(ImageRequest request) { }
            public void TransitionStart(ImageRequest request) { }
        }

        /// <summary>
        /// Counts the calls already recorded, runs the action and returns only the calls recorded
        /// since then; this relies on Calls only growing while the action runs.
        /// </summary>
        static JniCall[] CallsAfter(Action action)
        {
            int before = JniHost.Calls.Count;
            action();
            return JniHost.Calls.Skip(before).ToArray();
        }

        /// <summary>
        /// Each row holds the managed call, then the Java class in slash form, the member
        /// (&lt;init&gt; for constructors), the JNI signature and the arguments expected to reach
        /// Java. The signature shows the Java types: J for the long 42L, D for the double 0.25, and
        /// java.util.List for the string array given to Topics.
        /// </summary>
        public static TheoryData<Action, string, string, string, object[]> Sent => new TheoryData<Action, string, string, string, object[]> {
            { () => new ImageLoaderBuilder(null), "coil/ImageLoader$Builder", "<init>", "(Landroid/content/Context;)V", new object[] { null } },
            { () => new IntercomError(404, "gone"), "io/intercom/android/sdk/IntercomError", "<init>", "(ILjava/lang/String;)V", new object[] { 404, "gone" } },
            { () => new EventData().OptLong("since", 42L), "io/intercom/android/nexus/EventData", "optLong", "(Ljava/lang/String;J)J", new object[] { "since", 42L } },
            { () => new ImageLoaderBuilder(null).AvailableMemoryPercentage(0.25), "coil/ImageLoader$Builder", "availableMemoryPercentage", "(D)Lcoil/ImageLoader$Builder;", new object[] { 0.25 } },
            { () => _ = new IntercomError().ErrorCode, "io/intercom/android/sdk/IntercomError", "getErrorCode", "()I", new object[0] },
            { () => NewClient().Topics = new[] { "orders" }, "io/intercom/android/nexus/NexusClient", "setTopics", "(Ljava/util/List;)V", new object[] { new List<string> { "orders" } } },
        };

        /// <summary>
        /// Makes a Java NexusClient and wraps it; TransferLocalRef hands the new local reference
        /// over to the wrapper.
        /// </summary>
        static NexusClient NewClient() =>
            Java.Lang.Object.GetObject<NexusClient>(JniHost.NewObject("io/intercom/android/nexus/NexusClient"), JniHandleOwnership.TransferLocalRef);

        [Theory]
        [MemberData(nameof(Sent))]
        public void EachBindingSendsItsSignatureAndArguments(Action call, string javaClass, string member, string signature, object[] arguments)
        {
            // Last, because rows that first build an object also record its constructor: the
            // AvailableMemoryPercentage row records <init> and then availableMemoryPercentage.
            var sent = CallsAfter(call).Last();

            Assert.Equal((javaClass, member, signature), (sent.Class, sent.Member, sent.Signature));
            Assert.Equal(arguments, sent.Arguments);
        }

        [Fact]
        public void NexusEventsShareOneListenerUntilTheLastHandlerLeaves()
        {
            var client = NewClient();
            var seen = new List<string>();
            EventHandler<NotifyEventEventArgs> onEvent = (sender, e) => seen.Add(sender == client ? "event " + e.P0.GetType().Name : "wrong sender");
            EventHandler onConnect = (sender, e) => seen.Add("connect");

            // Subscribing two different events records a single addEventListener, so both events
            // share one Java listener.
            var added = CallsAfter(() => {
                client.NotifyEvent += onEvent;
                client.ConnectEvent += onConnect;
            });
            // The recorded argument is the managed listener object, whose handle Java then calls.
            var listener = (Java.Lang.Object) Assert.Single(added, c => c.Member == "addEventListener").Arguments[0];
            // Java calling notifyEvent on that listener raises NotifyEvent with the client as
            // sender and the event wrapped as NexusEvent; onConnect raises ConnectEvent.
            JniHost.Call(listener.Handle, "notifyEvent", "(Lio/intercom/android/nexus/NexusEvent;)V", JniHost.NewObject("io/intercom/android/nexus/NexusEvent"));
            JniHost.Call(listener.Handle, "onConnect", "()V");
            Assert.Equal(new[] { "event NexusEvent", "connect" }, seen);

            // ConnectEvent still has a handler, so removing the NotifyEvent handler must keep the
            // listener registered.
            Assert.DoesNotContain(CallsAfter(() => client.NotifyEvent -= onEvent), c => c.Member == "removeEventListener");
            // Removing the last handler unregisters the same listener object that was added.
            var removed = Assert.Single(CallsAfter(() => client.ConnectEvent -= onConnect), c => c.Member == "removeEventListener");
            Assert.Same(listener, removed.Arguments[0]);
        }

        [Fact]
        public void JavaCallbacksReachTheManagedImplementation()
        {
            var callback = new StatusCallback();

            JniHost.Call(callback.Handle, "onSuccess", "()V");
            JniHost.Call(callback.Handle, "onFailure", "(Lio/intercom/android/sdk/IntercomError;)V", JniHost.NewObject("io/intercom/android/sdk/IntercomError"));

            Assert.Equal("success", callback.Results[0]);
            // The Java error handle arrives wrapped as IntercomError.
            Assert.IsType<IntercomError>(callback.Results[1]);
        }

        /// <summary>
        /// Each row holds the Java method name, the JNI signature, the raw arguments and the one
        /// entry Listeners should record. IntPtr.Zero passes a null reference for arguments the
        /// listener ignores, and JNIEnv.NewString makes the Java strings for log.
        /// </summary>
        public static TheoryData<string, string, object[], string> JavaCalls => new TheoryData<string, string, object[], string> {
            { "fetchStart", "(Lcoil/request/ImageRequest;Lcoil/fetch/Fetcher;Lcoil/decode/Options;)V", new object[] { IntPtr.Zero, JniHost.NewObject("coil/fetch/Fetcher"), IntPtr.Zero }, "fetchStart coil.fetch.Fetcher" },
            { "decodeStart", "(Lcoil/request/ImageRequest;Lcoil/decode/Decoder;Lcoil/decode/Options;)V", new object[] { IntPtr.Zero, JniHost.NewObject("coil/decode/Decoder"), IntPtr.Zero }, "decodeStart coil.decode.Decoder" },
            { "log", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/Throwable;)V", new object[] { JNIEnv.NewString("coil"), 4, JNIEnv.NewString("loaded"), IntPtr.Zero }, "log coil 4 loaded" },
            { "enforce", "(Lcom/squareup/otto/Bus;)V", new object[] { JniHost.NewObject("com/squareup/otto/Bus") }, "enforce com.squareup.otto.Bus" },
            { "onCountUpdate", "(I)V", new object[] { 3 }, "onCountUpdate 3" },
        };

        [Theory]
        [MemberData(nameof(JavaCalls))]
        public void JavaCallsOnManagedListenersArriveWithTheirJavaArguments(string name, string signature, object[] arguments, string seen)
        {
            var listeners = new Listeners();

            JniHost.Call(listeners.Handle, name, signature, arguments);

            // Exactly one entry shows that the call reached only the matching method.
            Assert.Equal(new[] { seen }, listeners.Seen);
        }

        [Fact]
        public void ALoaderJavaReturnsIsWrappedAndCallsJava()
        {
            // A handle received as the IImageLoader interface still gets a wrapper that forwards
            // calls to Java.
            var loader = Java.Lang.Object.GetObject<IImageLoader>(JniHost.NewObject("coil/ImageLoader"), JniHandleOwnership.TransferLocalRef);

            // Shutdown records one call, sent to the Java class coil/ImageLoader.
            var sent = Assert.Single(CallsAfter(loader.Shutdown));

            Assert.Equal(("coil/ImageLoader", "shutdown", "()V"), (sent.Class, sent.Member, sent.Signature));
        }
    }
}
