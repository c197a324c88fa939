// The launcher (stands in for Android starting the app): loads Laundry.Droid, starts its MainLauncher
// activity on the host stand-in, prints SHOW/TOAST/DIALOG/WEB lines as they happen and runs one
// command per line from stdin (screen, tap, type, check, item, dialog, back, wait).
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Threading;
using Android.Host;

namespace AndroidHost
{
    public static class Program
    {
        public static void Main()
        {
            Device.Printed += Console.WriteLine;
            Device.Launch(Assembly.Load("Laundry.Droid"));
            // Input is read aside so the main looper keeps running between commands, as on a phone.
            var lines = new BlockingCollection<string>();
            new Thread(() =>
            {
                string read;
                while ((read = Console.ReadLine()) != null)
                    lines.Add(read);
                lines.CompleteAdding();
            }) { IsBackground = true }.Start();
            while (Device.Foreground != null && !lines.IsCompleted)
            {
                try
                {
                    Device.Looper.RunPending();
                    if (!lines.TryTake(out var line, 20))
                        continue;
                    var text = Device.Execute(line);
                    if (text != null)
                        Console.WriteLine(text);
                }
                catch (Exception e)
                {
                    Console.WriteLine("ERROR: " + (e.InnerException ?? e).Message);
                }
            }
        }
    }
}
