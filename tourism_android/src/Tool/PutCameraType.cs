using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using System;

namespace tourism_android.Tool
{
    /// <summary>
    /// 使用摄像头类型
    /// </summary>
    public class PutCameraType
    {
        /// <summary>
        /// 文件路径
        /// </summary>
        public string UrlForString { get; set; }
        /// <summary>
        /// FTP网络地址
        /// </summary>
        public Android.Net.Uri UrlForNet { get; set; }
    }
}
