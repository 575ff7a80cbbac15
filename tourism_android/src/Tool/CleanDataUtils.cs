/*
 * Measures and clears the app's external cache directories. Both public methods walk each external
 * cache directory that is non-null and on mounted storage. GoToCacheSize sums file sizes
 * recursively and formats the total, and ClearAllCache deletes each such directory along with its
 * contents.
 */
using Android.Content;
using Java.IO;
using Java.Math;

namespace tourism_android.Tool
{
    public class CleanDataUtils
    {
        /// <summary>
        /// 获取缓存大小
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public static string GoToCacheSize(Context context)
        {
            long cacheSize = 0;
            // Entries may be null, and only volumes whose state is mounted are counted.
            foreach (Java.IO.File filesDir in context.GetExternalCacheDirs())
            {
                if (filesDir != null && global::Android.OS.Environment.GetExternalStorageState(filesDir).Equals(global::Android.OS.Environment.MediaMounted))
                {
                    cacheSize += GetFolderSize(filesDir);
                }
            }
            return GetFormatSize(cacheSize);
        }
        /// <summary>
        /// 清除缓存
        /// </summary>
        /// <param name="context"></param>
        public static void ClearAllCache(Context context)
        {
            foreach (Java.IO.File filesDir in context.GetExternalCacheDirs())
            {
                if (filesDir != null && global::Android.OS.Environment.GetExternalStorageState(filesDir).Equals(global::Android.OS.Environment.MediaMounted))
                {
                    // The cache directory itself is deleted too, not only its contents.
                    DeleteDir(filesDir);
                }
            }
        }
        /// <summary>
        /// 删除指定
        /// </summary>
        /// <param name="dir"></param>
        /// <returns></returns>
        private static bool DeleteDir(Java.IO.File dir)
        {
            // Deletes depth first, removing children before their directory. The first failure
            // stops the walk and returns false, leaving the rest in place. A plain file is deleted
            // directly, and a null or missing path returns false.
            if (dir != null && dir.IsDirectory)
            {
                // List returns names relative to dir, so each child is rebuilt as a File under it.
                string[] children = dir.List();
                for (int i = 0; i < children.Length; i++)
                {
                    bool success = DeleteDir(new Java.IO.File(dir, children[i]));
                    if (!success)
                    {
                        return false;
                    }
                }
                return dir.Delete();
            }
            else if (dir != null && dir.Delete())
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 指定目录的大小
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        private static long GetFolderSize(Java.IO.File file)
        {
            long size = 0;
            if (file != null)
            {
                // ListFiles gives null for a path that is not a readable directory, and such a
                // path adds nothing.
                Java.IO.File[] fileList = file.ListFiles();
                if (fileList != null && fileList.Length > 0)
                {
                    for (int i = 0; i < fileList.Length; i++)
                    {
                        if (fileList[i].IsDirectory)
                        {
                            size += GetFolderSize(fileList[i]);
                        }
                        else
                        {
                            size += fileList[i].Length();
                        }
                    }
                }
            }
            return size;
        }
        /// <summary>
        /// 转换文件大小的单位
        /// </summary>
        /// <param name="size"></param>
        /// <returns></returns>
        private static string GetFormatSize(double size)
        {
            // Zero is special-cased to 0MB rather than a scaled 0.00MB.
            if (size == 0) return "0MB";
            double kiloByte = size / 1024;
            double megaByte = kiloByte / 1024;
            double gigaByte = megaByte / 1024;
            // Sizes under 1 GB are shown in MB with two decimals: 5,767,168 bytes is 5.5 MB and
            // prints 5.50MB.
            if (gigaByte < 1)
            {
                BigDecimal resultSize = new BigDecimal(megaByte);
                return resultSize.SetScale(2, RoundOptions.HalfDown).ToPlainString() + "MB";
            }
            double teraBytes = gigaByte / 1024;
            // From 1 GB up to under 1 TB: 1,610,612,736 bytes is 1.5 GB and prints 1.50GB;
            // anything larger is shown in TB.
            if (teraBytes < 1)
            {
                BigDecimal resultSize = new BigDecimal(gigaByte);
                return resultSize.SetScale(2, RoundOptions.HalfUp).ToPlainString() + "GB";
            }
            BigDecimal resultSize1 = BigDecimal.ValueOf(teraBytes);
            return resultSize1.SetScale(2, RoundOptions.HalfUp).ToPlainString() + "TB";
        }
    }
}
