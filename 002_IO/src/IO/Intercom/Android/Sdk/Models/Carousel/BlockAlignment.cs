/*
 * Defines the three block alignment strings, center, left and right, as constants tied by Register
 * to their Java fields; the class is abstract and cannot be instantiated.
 */
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Models.Carousel
{
    [Register("io/intercom/android/sdk/models/carousel/BlockAlignment", DoNotGenerateAcw = true)]
    public abstract class BlockAlignment : Java.Lang.Object
    {
        #region Constants

        [Register("CENTER")] public const string Center = "center";
        [Register("LEFT")] public const string Left = "left";
        [Register("RIGHT")] public const string Right = "right";

        #endregion

        internal BlockAlignment()
        {
        }
    }

    /// <summary>
    /// Shares the Java type name with BlockAlignment; the error-level Obsolete makes every
    /// reference fail to compile.
    /// </summary>
    [Register("io/intercom/android/sdk/models/carousel/BlockAlignment", DoNotGenerateAcw = true)]
    [System.Obsolete("Use the 'BlockAlignment' type. This type will be removed in a future release.", true)]
    public abstract class BlockAlignmentConsts : BlockAlignment
    {
        private BlockAlignmentConsts()
        {
        }
    }
}
