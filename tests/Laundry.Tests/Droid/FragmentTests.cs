/*
 * Opens screens through MvvmCross navigation in the app that ScreenTest launches, with view models
 * loading from the ApiServer fixture, and checks what the foreground activity then shows. Each
 * test navigates with Open, then works through Device: Find and FindViewById look up views by id,
 * Type, Tap and Execute act on them, Wait follows each action, and Looper.Run makes changes on the
 * UI thread.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Host;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Fragment.App;
using Laundry.Core;
using Laundry.Core.Models;
using Laundry.Core.ViewModels;
using Laundry.Droid;
using Laundry.Droid.Views;
using Laundry.Tests.Api;
using Laundry.Tests.Screens;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Xamarin.Essentials;
using Xunit;

namespace Laundry.Tests.Droid
{
    // The sheets and fragments over the launched app, their view models loading from the API stand-in.
    public class FragmentTests : ScreenTest
    {
        /// <summary>
        /// Hands the API fixture to ScreenTest.
        /// </summary>
        public FragmentTests(ApiServer server) : base(server) { }

        /// <summary>
        /// Each row holds the navigation to run, the fragment's type name and the space-separated
        /// view id names its layout must hold.
        /// </summary>
        public static TheoryData<Func<IMvxNavigationService, Task>, string, string> Fragments => new TheoryData<Func<IMvxNavigationService, Task>, string, string>
        {
            { n => n.Navigate<FaqViewModel>(), "FaqFragment", "webviewFaq" },
        };

        [Theory]
        [MemberData(nameof(Fragments))]
        public void EveryFragmentOpensThroughNavigationWithTheIdsItsCodeLooksUp(Func<IMvxNavigationService, Task> navigate, string fragment, string ids)
        {
            Open(navigate);

            // Exactly one fragment of that type name must be in the foreground activity's fragment
            // manager.
            var opened = Assert.Single(((FragmentActivity)Device.Foreground).SupportFragmentManager.Fragments, f => f.GetType().Name == fragment);
            // Each name is turned into a resource id and must be found in the fragment's view; an
            // empty string checks none.
            foreach (var id in ids.Split(' ', StringSplitOptions.RemoveEmptyEntries))
                Assert.NotNull(opened.View.FindViewById(Device.Resources.GetIdentifier(id, "id", null)));
        }

        [Theory]
        [InlineData(typeof(RegisterInfosViewModel), "registerinfos_phone", "169912345678", "(16) 99123-4567", "(16) 99123")]
        public void MaskInsertsThePatternAsDigitsAreTypedAndDeleted(Type viewModel, string id, string typed, string masked, string afterFourDeletes)
        {
            // IoCConstruct builds a view model of the given type, so a theory row can name any
            // screen.
            Open(n => n.Navigate((IMvxViewModel)Mvx.IoCProvider.IoCConstruct(viewModel)));
            var edit = (EditText)Device.Find(id);

            Device.Type(id, typed);
            Assert.Equal(masked, edit.Text);
            // Each pass sets the text minus its last character, on the UI thread.
            Device.Looper.Run(() => { for (int i = 0; i < 4; i++) edit.Text = edit.Text[..^1]; });
            Assert.Equal(afterFourDeletes, edit.Text);
        }

        [Fact]
        public void PrivacyPolicyShowsLoadingWhileAPageLoadsAndKeepsLinksInTheView()
        {
            Open(n => n.Navigate<PrivacyPolicyViewModel>());
            var view = (PrivacyPolicyView)Device.Foreground;
            var web = view.FindViewById<WebView>(Resource.Id.web_view);
            var loading = view.FindViewById<ConstraintLayout>(Resource.Id.layoutLoading);
            // A client made here over the screen's loading layout, so the test can call its
            // methods directly.
            var client = new PrivacyPolicyView.CustomLoadingWebViewClient(loading);

            // The page loaded first is the privacy policy, and the loading layout starts hidden.
            Assert.Equal(("https://service.example/contrato/politica-de-privacidade", ViewStates.Gone), (web.Url, loading.Visibility));
            client.OnPageStarted(web, web.Url, null);
            Assert.Equal(ViewStates.Visible, loading.Visibility);
            // Returning false keeps the link inside the WebView; afterwards the view shows the new
            // URL and the loading layout is hidden again.
            Device.Looper.Run(() => Assert.False(client.ShouldOverrideUrlLoading(web, "https://service.example/termos/")));
            Assert.Equal(("https://service.example/termos/", ViewStates.Gone), (web.Url, loading.Visibility));
        }

        [Fact]
        public void OrderCreatedAfterCollectPeriodContinuesToHome()
        {
            Open(n => n.Navigate<MainViewModel>());
            var home = ((FragmentActivity)Device.Foreground).SupportFragmentManager;
            // Each step is an action and a view id: tap the collect period button, pick the first
            // order and the first period, then confirm, waiting after each step.
            foreach (var step in new[] { "tap btncollectperiod", "item listorder 0", "item listperiod 0", "tap btnconfirm" })
            {
                Device.Execute(step);
                Device.Wait();
            }

            Assert.Equal("OrderCreatedFragment", Assert.Single(home.Fragments).GetType().Name);
            Device.Tap("btncontinue");
            Device.Wait();
            // Continue leaves no fragments and no back stack, and the home screen's order date
            // shows again.
            Assert.Equal(0, home.BackStackEntryCount + home.Fragments.Count);
            Assert.Contains("#txtorderdate", Device.Screen());
        }
    }
}
