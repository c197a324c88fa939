// The launcher (stands in for Android starting the app): loads Laundry.Droid, starts its MainLauncher
// activity on the host stand-in, prints SHOW/TOAST/DIALOG/WEB lines as they happen and runs one
// command per line from stdin (screen, tap, type, check, item, dialog, back, wait).
using System;
using System.Reflection;
using Android.Host;

namespace AndroidHost
{
    public static class Program
    {
        public static void Main()
        {
            Device.Printed += Console.WriteLine;
            Device.Launch(Assembly.Load("Laundry.Droid"));
            string line;
            while (Device.Foreground != null && (line = Console.ReadLine()) != null)
            {
                try
                {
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
