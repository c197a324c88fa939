using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Binding.Intercom.Android;
using Coil;
using IO.Intercom.Android.Nexus;
using Java.Interop;
using Xunit;

namespace Laundry.Tests.Bindings
{
    public class BindingTests
    {
        class StatusCallback : Java.Lang.Object, IIntercomStatusCallback
        {
            public readonly List<object> Results = new List<object>();

            public void OnFailure(IntercomError intercomError) => Results.Add(intercomError);

            public void OnSuccess() => Results.Add("success");
        }

        static JniCall[] CallsAfter(Action action)
        {
            int before = JniHost.Calls.Count;
            action();
            return JniHost.Calls.Skip(before).ToArray();
        }

        public static TheoryData<Action, string, string, string, object[]> Sent => new TheoryData<Action, string, string, string, object[]> {
            { () => new ImageLoaderBuilder(null), "coil/ImageLoader$Builder", "<init>", "(Landroid/content/Context;)V", new object[] { null } },
            { () => new IntercomError(404, "gone"), "io/intercom/android/sdk/IntercomError", "<init>", "(ILjava/lang/String;)V", new object[] { 404, "gone" } },
            { () => new EventData().OptLong("since", 42L), "io/intercom/android/nexus/EventData", "optLong", "(Ljava/lang/String;J)J", new object[] { "since", 42L } },
            { () => new ImageLoaderBuilder(null).AvailableMemoryPercentage(0.25), "coil/ImageLoader$Builder", "availableMemoryPercentage", "(D)Lcoil/ImageLoader$Builder;", new object[] { 0.25 } },
            { () => _ = new IntercomError().ErrorCode, "io/intercom/android/sdk/IntercomError", "getErrorCode", "()I", new object[0] },
            { () => NewClient().Topics = new[] { "orders" }, "io/intercom/android/nexus/NexusClient", "setTopics", "(Ljava/util/List;)V", new object[] { new List<string> { "orders" } } },
        };

        static NexusClient NewClient() =>
            Java.Lang.Object.GetObject<NexusClient>(JniHost.NewObject("io/intercom/android/nexus/NexusClient"), JniHandleOwnership.TransferLocalRef);

        [Theory]
        [MemberData(nameof(Sent))]
        public void EachBindingSendsItsSignatureAndArguments(Action call, string javaClass, string member, string signature, object[] arguments)
        {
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

            var added = CallsAfter(() => {
                client.NotifyEvent += onEvent;
                client.ConnectEvent += onConnect;
            });
            var listener = (Java.Lang.Object) Assert.Single(added, c => c.Member == "addEventListener").Arguments[0];
            JniHost.Call(listener.Handle, "notifyEvent", "(Lio/intercom/android/nexus/NexusEvent;)V", JniHost.NewObject("io/intercom/android/nexus/NexusEvent"));
            JniHost.Call(listener.Handle, "onConnect", "()V");
            Assert.Equal(new[] { "event NexusEvent", "connect" }, seen);

            Assert.DoesNotContain(CallsAfter(() => client.NotifyEvent -= onEvent), c => c.Member == "removeEventListener");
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
            Assert.IsType<IntercomError>(callback.Results[1]);
        }
    }
}
