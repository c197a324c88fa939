/*
 * Carries the Java AppearanceType annotation onto C# elements; it has no properties to set.
 */
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Models.Carousel
{
    [global::Android.Runtime.Annotation ("io.intercom.android.sdk.models.carousel.AppearanceType")]
    public class AppearanceTypeAttribute : System.Attribute {
        public AppearanceTypeAttribute ()
        {
        }
    }
}
