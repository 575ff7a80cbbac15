/*
 * Bundles four Android runtime permissions (external storage read and write, fine location,
 * ignoring battery optimizations) into one Xamarin.Essentials permission, so a single check or
 * request covers them all.
 */
using Android.OS;
using Xamarin.Essentials;
using System.Collections.Generic;
using Android;

namespace MultiplePlatform.Services
{
    public class ReadWritePlatformPermission : Xamarin.Essentials.Permissions.BasePlatformPermission
    {
        /// <summary>
        /// Each read builds a new array, and every entry is marked as needing a runtime request.
        /// </summary>
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions =>
            new List<(string androidPermission, bool isRuntime)>
            {
                (Android.Manifest.Permission.ReadExternalStorage, true),
                (Android.Manifest.Permission.WriteExternalStorage, true),
                (Android.Manifest.Permission.AccessFineLocation, true),
                (Android.Manifest.Permission.RequestIgnoreBatteryOptimizations, true)
            }.ToArray();
    }
}
