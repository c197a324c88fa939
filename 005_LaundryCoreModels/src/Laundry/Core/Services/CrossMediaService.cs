/*
 * Obtains a photo from the device camera or the media library and returns it as a Picture holding
 * a cache-directory path and the image bytes as a Base64 string. Each public method first awaits
 * its permission helper and returns null unless the status is Granted. As a result, callers get
 * null for a refused permission, a cancelled picker or any failure. Exceptions are reported to App
 * Center Crashes with the method name under the Action key and are not rethrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Laundry.Core.Models;
using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;

namespace Laundry.Core.Services
{
    /// <summary>
    /// A static class that handles the media service.
    /// </summary>
    public static class CrossMediaService
    {
        /// <summary>
        /// Takes a picture asynchronously
        /// </summary>
        /// <returns>The picture</returns>
        public static async Task<Picture> TakePicture()
        {
            var status = await CheckAndRequestCameraPermission();

            // Any status other than Granted, such as Denied or Unknown, ends here with null, so
            // the camera is never opened.
            if (status != PermissionStatus.Granted)
                return null;

            try
            {
                // CapturePhotoAsync yields null when the user cancels, which falls through to the
                // null return below.
                var photo = await MediaPicker.CapturePhotoAsync();
                var base64 = string.Empty;

                if (photo != null)
                {
                    // The cached copy is named after the captured file's FileName, so two captures
                    // with the same name share one path.
                    var localFile = Path.Combine(FileSystem.CacheDirectory, photo.FileName);

                    // The photo is written to the cache so ImageUri points at a local file. The
                    // photo is then opened a second time because this first stream has been read
                    // to its end by the copy.
                    using (var stream = await photo.OpenReadAsync())
                    using (var newStream = File.OpenWrite(localFile))
                        await stream.CopyToAsync(newStream);

                    using (var result = await photo.OpenReadAsync())
                    {
                        // The buffer is sized from the stream length. ReadExactlyAsync either
                        // fills all of it or throws, and the catch below turns that into a null
                        // result.
                        var bytes = new byte[result.Length];
                        await result.ReadExactlyAsync(bytes, 0, (int) result.Length);

                        base64 = Convert.ToBase64String(bytes);
                    }

                    return new Picture
                    {
                        ImageUri = localFile,
                        Stream = base64,
                    };
                }

                return null;
            }
            catch (Exception e)
            {
                // Only the Action key is sent here, whereas ErrorService also sends Method and
                // Json.
                var properties = new Dictionary<string, string>
                {
                    {Constants.Action, nameof(TakePicture)}
                };
                Crashes.TrackError(e, properties);
                return null;
            }
        }

        /// <summary>
        /// Select a picture asynchronously from the media library.
        /// </summary>
        /// <returns>The picture.</returns>
        public static async Task<Picture> SelectPicture()
        {
            var permissionStatus = await CheckAndRequestStoragePermission();

            if (permissionStatus != PermissionStatus.Granted)
                return null;

            try
            {
                var photo = await MediaPicker.PickPhotoAsync();
                var base64 = string.Empty;
                var path = string.Empty;

                if (photo != null)
                {
                    // Unlike TakePicture, the path is only composed from the cache directory and
                    // the picked file's name, and the Base64 text is read straight from the picked
                    // file's stream.
                    path = Path.Combine(FileSystem.CacheDirectory, photo.FileName);

                    using (var stream = await photo.OpenReadAsync())
                    {
                        var bytes = new byte[stream.Length];
                        await stream.ReadExactlyAsync(bytes, 0, (int) stream.Length);

                        base64 = Convert.ToBase64String(bytes);
                    }

                    return new Picture
                    {
                        ImageUri = path,
                        Stream = base64,
                    };
                }

                return null;
            }
            catch (Exception e)
            {
                var properties = new Dictionary<string, string>
                {
                    {Constants.Action, nameof(SelectPicture)}
                };
                Crashes.TrackError(e, properties);
                return null;
            }
        }

        /// <summary>
        /// Returns Granted at once if it is already held. On iOS a Denied status is returned as is,
        /// without asking again. Otherwise the user is prompted and the status from that prompt is
        /// returned.
        /// </summary>
        private static async Task<PermissionStatus> CheckAndRequestCameraPermission()
        {
            var status = await Permissions.CheckStatusAsync<Permissions.Camera>();

            if (status == PermissionStatus.Granted)
                return status;

#pragma warning disable CS0618 // Type or member is obsolete
            if ((status == PermissionStatus.Denied) && (DeviceInfo.Platform == DevicePlatform.iOS))
                return status;
#pragma warning restore CS0618 // Type or member is obsolete

            Permissions.ShouldShowRationale<Permissions.Camera>();

            status = await Permissions.RequestAsync<Permissions.Camera>();

            return status;
        }

        /// <summary>
        /// Follows the same sequence as the camera check but for StorageRead, which SelectPicture
        /// requires before opening the picker.
        /// </summary>
        private static async Task<PermissionStatus> CheckAndRequestStoragePermission()
        {
            var status = await Permissions.CheckStatusAsync<Permissions.StorageRead>();

            if (status == PermissionStatus.Granted)
                return status;

#pragma warning disable CS0618 // Type or member is obsolete
            if ((status == PermissionStatus.Denied) && (DeviceInfo.Platform == DevicePlatform.iOS))
                return status;
#pragma warning restore CS0618 // Type or member is obsolete

            Permissions.ShouldShowRationale<Permissions.StorageRead>();

            status = await Permissions.RequestAsync<Permissions.StorageRead>();

            return status;
        }
    }
}
