/*
 * Holds the string values a carousel action may carry as C# constants, each linked by Register to
 * the Java field of the same upper-case name, so callers compare against these rather than literal
 * strings. ActionTypeConsts maps to the same Java type, and because its Obsolete flag is an error,
 * any use fails to compile and points to ActionType.
 */
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Models.Carousel
{
    [Register("io/intercom/android/sdk/models/carousel/ActionType", DoNotGenerateAcw = true)]
    public abstract class ActionType : Java.Lang.Object
    {
        #region Constants

        [Register("CAMERA_PERMISSION")] public const string CameraPermission = "camera_permission";
        [Register("CONTINUE")] public const string Continue = "continue";
        [Register("DISMISS")] public const string Dismiss = "dismiss";
        [Register("LINK")] public const string Link = "link";
        [Register("LOCATION_PERMISSION")] public const string LocationPermission = "location_permission";
        [Register("MICROPHONE_PERMISSION")] public const string MicrophonePermission = "microphone_permission";
        [Register("PHOTOS_PERMISSION")] public const string PhotosPermission = "photos_permission";
        [Register("SKIP")] public const string Skip = "skip";
        [Register("START_CHAT")] public const string StartChat = "start_chat";

        #endregion

        /// <summary>
        /// Internal and abstract, so only this assembly can derive from the class and nothing can
        /// create an instance.
        /// </summary>
        internal ActionType()
        {
        }
    }

    [Register("io/intercom/android/sdk/models/carousel/ActionType", DoNotGenerateAcw = true)]
    [System.Obsolete("Use the 'ActionType' type. This type will be removed in a future release.", true)]
    public abstract class ActionTypeConsts : ActionType
    {
        private ActionTypeConsts()
        {
        }
    }
}
