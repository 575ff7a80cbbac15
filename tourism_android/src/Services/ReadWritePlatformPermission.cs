using System.Collections.Generic;
using Xamarin.Essentials;

namespace tourism_android.Services
{
    /// <summary>
    /// 读写文件权限
    /// </summary>
    public class ReadWritePlatformPermission : Permissions.BasePlatformPermission
    {
        /// <summary>
        /// 权限列表
        /// </summary>
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions =>
            new List<(string androidPermission, bool isRuntime)>
            {
                (Android.Manifest.Permission.ReadExternalStorage, true),
                (Android.Manifest.Permission.WriteExternalStorage, true)
            }.ToArray();
    }
}
