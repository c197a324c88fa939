using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Binding.Intercom.Android;
using Binding.Intercom.Android.Identity;
using Coil;
using Com.Squareup.Otto;
using IO.Intercom.Android.Nexus;
using Java.Interop;

namespace Bindings
{
    class OrderSubscriber : Java.Lang.Object
    {
        [Subscribe]
        public void OnOrderPlaced(Java.Lang.Object order)
        {
        }
    }

    static class Program
    {
        static void Main()
        {
            var context = new Application();

            // Coil: an image loader with a few options (the stand-in JVM answers each call with null).
            var loader = new ImageLoaderBuilder(context);
            loader.Crossfade(300);
            loader.AllowHardware(false);
            loader.AvailableMemoryPercentage(0.25);
            loader.Build();

            // Intercom: a company and the user identity store.
            var company = new Company.Builder();
            company.WithCompanyId("laundry-1");
            company.WithName("Laundry");
            company.WithCustomAttributes(new Dictionary<string, object> { ["plan"] = "monthly" });
            company.Build();
            var identity = new UserIdentity(context);
            identity.RegisterUnidentifiedUser();

            // Nexus: a client the SDK hands out; its four events share one listener.
            var client = Java.Lang.Object.GetObject<NexusClient>(JniHost.NewObject("io/intercom/android/nexus/NexusClient"), JniHandleOwnership.TransferLocalRef);
            EventHandler<NotifyEventEventArgs> onEvent = (sender, e) => Console.WriteLine("event: " + e.P0);
            EventHandler onConnect = (sender, e) => Console.WriteLine("connected");
            client.NotifyEvent += onEvent;
            client.ConnectEvent += onConnect;
            client.NotifyEvent -= onEvent;
            client.ConnectEvent -= onConnect;

            // Otto: a subscriber method is marked with [Subscribe].
            var subscribe = typeof(OrderSubscriber).GetMethod(nameof(OrderSubscriber.OnOrderPlaced));
            Console.WriteLine($"Otto subscriber {nameof(OrderSubscriber)}.{subscribe.Name}: [Subscribe] {subscribe.IsDefined(typeof(SubscribeAttribute), false)}");

            Console.WriteLine("JNI calls recorded:");
            foreach (var call in JniHost.Calls)
                Console.WriteLine("  " + call);
        }
    }
}
