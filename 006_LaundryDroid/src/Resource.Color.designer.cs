#pragma warning disable 1591

namespace Laundry.Droid {
    /// <summary>
    ///  Application entry-point automatically generated and assigned to the APK by the Android resource system.
    /// </summary>
    public partial class Resource {
        public partial class Color {
            static Color()
            {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Color()
            {
            }
        }
    }
}
#pragma warning restore 1591
