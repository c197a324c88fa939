/*
 * Marks a C# element with the Java ActionType annotation; it carries no values.
 */
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Models.Carousel
{
    [global::Android.Runtime.Annotation ("io.intercom.android.sdk.models.carousel.ActionType")]
    public class ActionTypeAttribute : System.Attribute {
        public ActionTypeAttribute ()
        {
        }
    }
}
