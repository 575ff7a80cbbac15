/*
 * Declares a Xamarin.Essentials permission that asks at runtime for the Android permission to
 * ignore battery optimizations.
 */
using Xamarin.Essentials;

namespace tourism_android.Services
{
    class RequestIgnoreBatteryOptimizations : Permissions.BasePlatformPermission
    {
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions
            => new[] { (Android.Manifest.Permission.RequestIgnoreBatteryOptimizations, true) };
    }
}
