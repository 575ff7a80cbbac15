/*
 * Copies a named file from the app assets into an "amapdata" folder under the app-specific
 * external files directory, once, and returns its path for use as a map style. Checks the write
 * storage permission on an activity, and when it is missing, asks for write storage, camera and
 * coarse location together.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Microsoft.Extensions.DependencyInjection;
using MvvmCross.ViewModels;

namespace tourism_android.Tool
{
    /// <summary>
    /// 存储高德地图的样式  在SD卡上创建目录用来存储样式文件
    /// </summary>
    public class AmapStyle 
    {
        /// <summary>
        /// amapdata
        /// </summary>
        static readonly string FileName = "amapdata";

        /// <summary>
        /// 存储高德地图的样式文件
        /// </summary>
        /// <param name="context"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string WriteSD(Context context,string name) 
        {
            try
            {
                // An empty type string returns the root of the app's external files directory.
                using (var file = context.GetExternalFilesDir(""))//返回绝对路径
                using (Java.IO.File mapDir = new(file.AbsoluteFile, FileName))
                {
                    if (!mapDir.Exists())
                    {
                        mapDir.Mkdir();
                    }
                    using (Java.IO.File mapFile = new(mapDir.AbsoluteFile, name))
                    {
                        // An existing file is reused without copying again, so a changed asset
                        // with the same name is not refreshed.
                        if (mapFile.Exists())
                        {
                            // GetExternalFilesDir(FileName) resolves to the same amapdata folder.
                            // For example, name "style.data" yields ".../amapdata/style.data".
                            return context.GetExternalFilesDir(FileName).Path + "/" + name;
                        }
                        mapFile.CreateNewFile();
                        using var inputStream = context.Assets.Open(name); //获取assets里面的样式

                        //创建一个新的文件输出流
                        FileStream fileOutputStream = new(mapFile.AbsoluteFile.ToString(), FileMode.Create,FileAccess.ReadWrite);
                        // FileMode.Create truncates the target before the asset bytes are copied
                        // in.
                        inputStream.CopyTo(fileOutputStream);
                        fileOutputStream.Flush();
                        fileOutputStream.Close();
                        return context.GetExternalFilesDir(FileName).Path + "/" + name;

                    }
                }

            }
            catch (Java.IO.IOException)
            {
                // Only Java IOException becomes an empty string. Other exceptions reach the
                // caller.
                return "";
            }
        }
    }
    /// <summary>
    /// Wraps an activity to check and request runtime permissions.
    /// </summary>
    public class IsPpermissions
    {
        Android.App.Activity Activity;
        public IsPpermissions(Android.App.Activity activity)
        {
            Activity = activity;
        }
        public bool IsPpermissionsWrite()
        {
            // Only write permission is checked. If it is granted, camera and location are not
            // checked at all.
            if (Activity.CheckSelfPermission(Android.Manifest.Permission.WriteExternalStorage) != Android.Content.PM.Permission.Granted)
            {
                // The request is asynchronous. Its result reaches the activity's permission
                // callback with request code 1000, while this method returns false at once.
                Activity.RequestPermissions(
                    new string[]{
                       Android.Manifest.Permission.WriteExternalStorage, //写入权限
                       Android.Manifest.Permission.Camera,	 //获取照相机权限
                       Android.Manifest.Permission.AccessCoarseLocation, 
                    },
                    1000);
                return false;
            }
            return true;
        }
    }
}
