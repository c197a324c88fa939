using Java.Util;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;

namespace Laundry.Droid.Helpers
{
    public static class DarkLightMode
    {
        public static bool IsDarkMode()
        {
            // Build version 8 is very old, so on supported devices this check always passes.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Froyo)
            {
                var nightMode = Android.App.Application.Context.Resources.Configuration.UiMode & Android.Content.Res.UiMode.NightMask;
                switch (nightMode)
                {
                    case Android.Content.Res.UiMode.NightNo:
                        // Night mode is not active, we're using the light theme
                        return false;
                    case Android.Content.Res.UiMode.NightYes:
                        // Night mode is active, we're using dark theme
                        return true;
                }
            }

            // Also returned when the night mode is undefined.
            return false;
        }
    }
}
