// Stand-in for Plugin.CurrentActivity: the current activity is the host's foreground activity.
using Android.App;
using Android.Host;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; }
    }

    public static class CrossCurrentActivity
    {
        public static ICurrentActivity Current { get; } = new ForegroundActivity();

        sealed class ForegroundActivity : ICurrentActivity
        {
            public Activity Activity => Device.Foreground;
        }
    }
}
