/*
 * Lists the two carousel appearance strings as constants linked by Register to their Java fields.
 * The AppearanceTypeConsts class maps to the same Java type and cannot be used without a compile
 * error.
 */
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Models.Carousel
{
    [Register("io/intercom/android/sdk/models/carousel/AppearanceType", DoNotGenerateAcw = true)]
    public abstract class AppearanceType : Java.Lang.Object
    {
        #region Constants

        [Register("IMAGE")] public const string Image = "image";
        /// <summary>
        /// The value uses a hyphen, while the Java field name uses an underscore.
        /// </summary>
        [Register("IMAGE_FULL")] public const string ImageFull = "image-full";

        #endregion

        internal AppearanceType()
        {
        }
    }

    [Register("io/intercom/android/sdk/models/carousel/AppearanceType", DoNotGenerateAcw = true)]
    [System.Obsolete("Use the 'AppearanceType' type. This type will be removed in a future release.", true)]
    public abstract class AppearanceTypeConsts : AppearanceType
    {
        private AppearanceTypeConsts()
        {
        }
    }
}
