// Stand-in for Xamarin.Essentials.FileSystem on Android: the app's private files folder, taken
// from the setting TOURISM_APP_DATA (default: tourism_android/files under the user's local data).
using System;
using System.IO;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string AppDataDirectory =>
            Environment.GetEnvironmentVariable("TOURISM_APP_DATA")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "tourism_android", "files");
    }
}
