// Stand-in for Xamarin.Essentials.FileSystem and FileResult: app folders under the temp folder.
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        /// <summary>
        /// Creates and returns a folder under the system temp path, not the platform's app cache
        /// folder as Xamarin.Essentials does.
        /// </summary>
        public static string CacheDirectory => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "laundry", "cache")).FullName;
    }

    public class FileResult
    {
        public FileResult(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }

        public string FileName => Path.GetFileName(FullPath);

        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
    }
}
