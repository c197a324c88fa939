/*
 * Applies the Java BlockAlignment annotation to C# elements; its empty constructor means it takes
 * no arguments.
 */
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Models.Carousel
{
    [global::Android.Runtime.Annotation ("io.intercom.android.sdk.models.carousel.BlockAlignment")]
    public class BlockAlignmentAttribute : System.Attribute {
        public BlockAlignmentAttribute ()
        {
        }
    }
}
