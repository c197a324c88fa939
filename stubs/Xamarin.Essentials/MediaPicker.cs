// Stand-in for Xamarin.Essentials.MediaPicker: the picked or captured photo is the file named by
// LAUNDRY_PICKER_FILE; without it the user is taken to have cancelled (null).
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class MediaPicker
    {
        public static Task<FileResult> PickPhotoAsync() => Task.FromResult(Picked());

        public static Task<FileResult> CapturePhotoAsync() => Task.FromResult(Picked());

        private static FileResult Picked()
        {
            var path = Environment.GetEnvironmentVariable("LAUNDRY_PICKER_FILE");
            return string.IsNullOrEmpty(path) ? null : new FileResult(path);
        }
    }
}
