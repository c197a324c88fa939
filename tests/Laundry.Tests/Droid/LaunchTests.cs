/*
 * Launches the app assembly on Device and checks the launch path: splash then StartView, its
 * window flags and bottom margin, the IoC registrations and custom target bindings made by Setup,
 * and the Firebase token stored for a signed-in user. Device.Launch returns the started activity,
 * Device.Output lists the screens shown in order, and view changes go through Device.Looper.Run.
 */
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Host;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.CardView.Widget;
using AndroidX.ConstraintLayout.Widget;
using Firebase.Auth;
using Laundry.Core.Helpers;
using Laundry.Droid;
using Laundry.Droid.Helpers;
using Laundry.Droid.Views;
using MvvmCross;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Binding.Bindings.Target.Construction;
using Xamarin.Essentials;
using Xunit;

namespace Laundry.Tests.Droid
{
    public class LaunchTests
    {
        /// <summary>
        /// The assembly that holds Setup is the app that Device.Launch starts.
        /// </summary>
        private static readonly Assembly App = typeof(Setup).Assembly;

        [Fact]
        public void LaunchShowsSplashThenStartViewWhoseButtonClearsTheNavigationBarOnce()
        {
            var start = Device.Launch(App);

            // Splash shows first, then StartView, and nothing else.
            Assert.Equal(new[] { "SHOW: SplashScreen", "SHOW: StartView" }, Device.Output);
            Assert.True(start.Window.Attributes.Flags.HasFlag(WindowManagerFlags.TranslucentNavigation));
            // Status bar color 0 is fully transparent.
            Assert.Equal(0, start.Window.StatusBarColor);
            // Another activity over StartView, then back: StartView resumes a second time.
            Device.Looper.Run(() => start.StartActivity(new Intent(start, typeof(StartView))));
            Device.Wait();
            Device.Back();
            Device.Wait();
            Assert.Same(start, Device.Foreground);
            // 24 × 2.75 = 66 and 48 × 2.75 = 132, giving 198; if each of the two resumes added the
            // bar, the margin would be 66 + 264 = 330.
            var button = start.FindViewById<AppCompatButton>(Resource.Id.button_continue);
            // The layout's 24dp plus the device's 48dp navigation bar, at density 2.75.
            Assert.Equal(66 + 132, ((ViewGroup.MarginLayoutParams)button.LayoutParameters).BottomMargin);
        }

        [Fact]
        public void SetupRegistersTheTokenServiceAndTheCustomBindings()
        {
            var context = Device.Launch(App);
            var registry = Mvx.IoCProvider.Resolve<IMvxTargetBindingFactoryRegistry>();
            // Asks the registry for a binding on that view and property name, requires the given
            // binding type, and sets the value through it.
            void Set<TBinding>(object view, string name, object value) where TBinding : IMvxTargetBinding
            {
                Assert.True(registry.TryCreateBinding(view, name, out var binding));
                Assert.IsType<TBinding>(binding).SetValue(value);
            }
            var card = new CardView(context);
            var bar = new ProgressBar(context);
            var layout = new LinearLayoutCompat(context);
            var (text, button) = (new TextView(context), new Button(context));
            var backgrounds = new View[] { new ConstraintLayout(context), new ImageView(context), new LinearLayout(context) };

            Device.Looper.Run(() =>
            {
                // unchecked, because 0xFF1B3C87 is above int.MaxValue and becomes a negative ARGB
                // int.
                Set<CardViewBackgroundColorTargetBinding>(card, "BackgroundColor", unchecked((int)0xFF1B3C87));
                Set<ProgressBarMaxTargetBinding>(bar, "Max", 10);
                Set<ProgressBarProgressTargetBinding>(bar, "Progress", 7);
                // A color resource id rather than a color: the binding resolves it, as the
                // background check below shows.
                Set<LinearLayoutCompatBackgroundTargetBinding>(layout, "Background", Resource.Color.red);
                Set<TextViewBoldTargetBinding>(text, "Bold", true);
                // Read as HTML, so the tags are dropped and the text becomes Oi.
                Set<TextViewFormattedTextTargetBinding>(text, "FormattedText", "<b>Oi</b>");
                Set<ButtonTextTargetBinding>(button, "Text", "Ok");
                Set<ConstraintLayoutBackgroundTargetBinding>(backgrounds[0], "Background", Resource.Color.red);
                Set<ImageViewBackgroundTargetBinding>(backgrounds[1], "Background", Resource.Color.red);
                Set<LinearLayoutBackgroundTargetBinding>(backgrounds[2], "Background", Resource.Color.red);
            });

            // Setup registers FirebaseToken as the IFirebaseToken service.
            Assert.IsType<FirebaseToken>(Mvx.IoCProvider.Resolve<IFirebaseToken>());
            Assert.Equal(unchecked((int)0xFF1B3C87), card.CardBackgroundColor.DefaultColor);
            Assert.Equal((10, 7), (bar.Max, bar.Progress));
            // All four background bindings resolve red to the same ARGB value.
            Assert.All(backgrounds.Append(layout), v => Assert.Equal(unchecked((int)0xFFE53935), ((ColorDrawable)v.Background).Color.ToArgb()));
            Assert.Equal((TypefaceStyle.Bold, "Oi", "Ok"), (text.TypefaceStyle, text.Text, button.Text));
        }

        [Fact]
        public async Task LaunchStoresTheSignedInUsersToken()
        {
            // Removed first, so any token found afterwards was written during this launch.
            SecureStorage.Remove("firebase_token");
            // Signs in a user before launch, so the launch has a token to store.
            FirebaseAuth.Instance.UpdateCurrentUser(new FirebaseUser("user-1"));
            try
            {
                Device.Launch(App);

                Assert.False(string.IsNullOrEmpty(await SecureStorage.GetAsync("firebase_token")));
            }
            finally
            {
                // Signs out and removes the token even if the launch fails, so other tests start
                // signed out.
                FirebaseAuth.Instance.UpdateCurrentUser(null);
                SecureStorage.Remove("firebase_token");
            }
        }
    }
}
