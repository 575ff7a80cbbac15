// Stand-in for Xamarin.Essentials.Permissions on Android: the app's granted runtime permissions
// are kept here; a request asks the user, whose answer is the setting TOURISM_DENIED_PERMISSIONS
// (comma-separated Android permission names refused; by default every one is allowed).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// This stub's enum has no Disabled or Restricted value, unlike Xamarin.Essentials, so Granted
    /// has a different number here.
    /// </summary>
    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Granted
    }

    public static class Permissions
    {
        private static readonly HashSet<string> Granted = new HashSet<string>();

        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new()
        {
            return new TPermission().CheckStatusAsync();
        }

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new()
        {
            return new TPermission().RequestAsync();
        }

        public abstract class BasePermission
        {
            public abstract Task<PermissionStatus> CheckStatusAsync();

            public abstract Task<PermissionStatus> RequestAsync();
        }

        /// <summary>
        /// Granted when every runtime permission of RequiredPermissions is granted.
        /// </summary>
        public class BasePlatformPermission : BasePermission
        {
            public virtual (string androidPermission, bool isRuntime)[] RequiredPermissions => Array.Empty<(string, bool)>();

            /// <summary>
            /// The status comes from this static set rather than Android's self-permission check. A
            /// permission missing from the app manifest passes here, whereas Xamarin.Essentials
            /// throws a PermissionException for it.
            /// </summary>
            public override Task<PermissionStatus> CheckStatusAsync()
            {
                lock (Granted)
                {
                    var granted = RequiredPermissions.Where(p => p.isRuntime).All(p => Granted.Contains(p.androidPermission));
                    return Task.FromResult(granted ? PermissionStatus.Granted : PermissionStatus.Denied);
                }
            }

            public override Task<PermissionStatus> RequestAsync()
            {
                var denied = (Environment.GetEnvironmentVariable("TOURISM_DENIED_PERMISSIONS") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
                lock (Granted)
                {
                    foreach (var (androidPermission, isRuntime) in RequiredPermissions)
                    {
                        if (isRuntime && !denied.Contains(androidPermission))
                            Granted.Add(androidPermission);
                    }
                }
                return CheckStatusAsync();
            }
        }

        public class LocationWhenInUse : BasePlatformPermission
        {
            public override (string androidPermission, bool isRuntime)[] RequiredPermissions => new[]
            {
                (Android.Manifest.Permission.AccessCoarseLocation, true),
                (Android.Manifest.Permission.AccessFineLocation, true)
            };
        }
    }
}
