using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Host;
using Android.Widget;
using Laundry.Core;
using Laundry.Core.Models;
using Laundry.Droid;
using Laundry.Tests.Api;
using MvvmCross;
using MvvmCross.Navigation;
using Xamarin.Essentials;
using Xunit;

namespace Laundry.Tests.Screens
{
    // Base of the screen tests: the app launched on the Android stand-in against the API stand-in, each test
    // its own user (token), driven by the launcher's commands as a user would.
    public abstract class ScreenTest : IClassFixture<ApiServer>, IDisposable
    {
        protected ScreenTest(ApiServer server)
        {
            Environment.SetEnvironmentVariable("LAUNDRY_API_URL", server.App.Urls.First() + "/");
            SecureStorage.SetAsync(Constants.Session.TokenName, Guid.NewGuid().ToString());
            User.ClearSession();
            Address.ClearSession();
            Device.Launch(typeof(Setup).Assembly);
        }

        public virtual void Dispose()
        {
            Environment.SetEnvironmentVariable("LAUNDRY_API_URL", null);
            SecureStorage.Remove(Constants.Session.TokenName);
            User.ClearSession();
            Address.ClearSession();
        }

        protected static string Text(string id) => ((TextView)Device.Find(id)).Text;

        // Runs launcher command lines, each until the looper is idle; returns what the app printed meanwhile.
        protected static List<string> Run(params string[] lines)
        {
            var from = Device.Output.Count;
            foreach (var line in lines)
            {
                Device.Execute(line);
                Device.Wait();
            }
            return Device.Output.Skip(from).ToList();
        }

        // A user signed up on the server and stored, as registration leaves it; then home, through the start button.
        protected static async Task<User> SignedUpAtHome()
        {
            var user = new User { FirstName = "Ana", LastName = "Lima", Email = Guid.NewGuid() + "@mail.com", PhoneNumber = "(16) 99123-4567" };
            Assert.True(await user.Register());
            user.SetSession();
            Run("tap button_continue");
            Assert.Equal("MainActivity", Device.Foreground.GetType().Name);
            return user;
        }

        // Navigates as a command does (async void: the looper waits for it).
        protected static void Open(Func<IMvxNavigationService, Task> navigate)
        {
            Device.Looper.Run(async () => await navigate(Mvx.IoCProvider.Resolve<IMvxNavigationService>()));
            Device.Wait();
        }
    }
}
