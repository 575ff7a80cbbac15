/*
 * Static extension helpers that look up and swap pager and list adapters, load images through
 * Glide, size image views, share images and web pages through targeted intents or the WeChat SDK,
 * start album, camera and crop flows, convert map coordinates and open navigation apps, and format
 * numbers, distances and version strings. No state is kept between calls, and shared objects come
 * from AppBase.GetService. Several flows start an activity with a fixed request code (1002, 1004,
 * 1005, 1006), so the calling fragment's result handler has to check those same codes. The file
 * paths returned by PutCamera and CutImage point at empty files until the other activity writes
 * into them and reports its result.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Core.Content.PM;
using Bumptech.Glide;
using Bumptech.Glide.Load.Resource.Drawable;
using Bumptech.Glide.Request.Transition;
using Com.Amap.Api.Maps.Model;
using Com.Github.Iielse.Imageviewer;
using Com.Qmuiteam.Qmui.Util;
using Com.Qmuiteam.Qmui.Widget.Roundwidget;
using Com.Tencent.MM.Opensdk.Modelmsg;
using Com.Tencent.MM.Opensdk.Openapi;
using Com.Tmall.Ultraviewpager;
using Com.Tmall.Ultraviewpager.Transformer;
using Com.Yalantis.Ucrop;
using Microsoft.Extensions.Logging;
using MultiplePlatform;
using MultiplePlatform.Tool;
using Newtonsoft.Json;
using NetCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using tourism_android.Mvvm;
using tourism_android.Services;
using Tourism.STD;

namespace tourism_android.Tool
{
    /// <summary>
    /// Android 扩展方法类
    /// </summary>
    public static class AndroidEx
    {
        #region ViewPager

        /// <summary>
        /// 获取viewpager内部自定义适配器
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="viewPager"></param>
        /// <param name="action"></param>
        public static void GetAdapter<T>(this UltraViewPager viewPager, Action<T> action) where T : class
        {
            // Does nothing when the pager is null or its adapter is not a T, so the action runs
            // only with a matching adapter and the caller gets no signal that it was skipped.
            if (viewPager.IsNull())
                return;
            if (!(viewPager.Adapter is T adapter))
                return;
            action?.Invoke(adapter);
        }

        /// <summary>
        /// 获取ViewPager内部的自定义适配器
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="viewPager"></param>
        /// <param name="action"></param>
        public static void GetAdapter<T>(this AndroidX.ViewPager.Widget.ViewPager viewPager, Action<T> action) where T : class
        {
            // Same contract as the UltraViewPager overload: a null pager, a null adapter or an
            // adapter of another type skips the action.
            if (viewPager.IsNull())
                return;
            if (!(viewPager.Adapter is T adapter))
                return;
            action?.Invoke(adapter);
        }

        #endregion ViewPager

        /// <summary>
        /// 转换AdapterForRecyclerView
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="adapter"></param>
        /// <returns></returns>
        public static T ConvertAdapter<T>(this AndroidX.RecyclerView.Widget.RecyclerView.Adapter adapter) where T : class
        {
            // Returns null both for a null adapter and for one that is not a T, so callers cannot
            // tell the two cases apart.
            if (adapter.IsNull())
                return default(T);
            return adapter as T;
        }

        /// <summary>
        /// 获取viewpager内部自定义适配器
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="viewPager"></param>
        /// <param name="action"></param>
        public static void GetAdapter<T>(this AndroidX.RecyclerView.Widget.RecyclerView recyclerView, Action<T> action) where T : class
        {
            // A null adapter fails the type test as well, so the action is skipped.
            if (recyclerView.IsNull())
                return;
            if (!(recyclerView.GetAdapter() is T adapter))
                return;
            action?.Invoke(adapter);
        }

        /// <summary>
        /// 设置ViewPager适配器
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="viewPager"></param>
        /// <param name="adapter"></param>
        /// <returns></returns>
        public static T SetAdapterForViewPager<T>(this AndroidX.ViewPager.Widget.ViewPager viewPager, T adapter) where T : AndroidX.ViewPager.Widget.PagerAdapter
        {
            // A null pager returns default, which is null for the reference type T, and the given
            // adapter is neither attached nor disposed.
            if (viewPager.IsNull())
                return default;
            // The old adapter is captured before the swap and disposed only after the pager holds
            // the new one, so the pager no longer points at it when DisposeEx runs. Passing the
            // adapter that is already set would dispose the adapter now in use.
            var oldAdapter = viewPager.Adapter;
            viewPager.Adapter = adapter;
            oldAdapter.DisposeEx();
            viewPager.RefreshDrawableState();
            return adapter;
        }

        /// <summary>
        /// 设置UltraViewPager适配器
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="viewPager"></param>
        /// <param name="adapter"></param>
        /// <returns></returns>
        public static T SetAdapterForViewPager<T>(this UltraViewPager ultraViewPager, T adapter) where T : AndroidX.ViewPager.Widget.PagerAdapter
        {
            if (ultraViewPager.IsNull())
                return default;
            var oldAdapter = ultraViewPager.Adapter;
            ultraViewPager.Adapter = adapter;
            oldAdapter.DisposeEx();
            // Refresh is called after the swap so the pager picks up the new adapter; the dispose
            // order and the rule against passing the current adapter are the same as in the
            // ViewPager overload.
            ultraViewPager.Refresh();
            return adapter;
        }

        /// <summary>
        /// Context转换
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public static MvvmCross.Platforms.Android.Binding.BindingContext.IMvxAndroidBindingContext ConvertToAndroid(this MvvmCross.Binding.BindingContext.IMvxBindingContext context)
        {
            // A plain as-cast, so a binding context that is not the Android one yields null rather
            // than throwing.
            return context as MvvmCross.Platforms.Android.Binding.BindingContext.IMvxAndroidBindingContext;
        }

        /// <summary>
        /// 给Webview的富文本图片添加域名
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        static string AddHttpForWebView(string content)
        {
            // Null or empty content yields an empty string. Every src=" gets the fixed host put in
            // front, so src="/img/a.png" becomes the host followed by /img/a.png, while
            // single-quoted src attributes stay unchanged.
            if (content.IsNullOrEmpty())
                return "";
            return content.Replace("src=\"", "src=\"https://api.travel.example");
        }

        /// <summary>
        /// 设置圆角背景
        /// </summary>
        /// <param name="Stroke"></param>
        /// <param name="color"></param>
        /// <param name="textcolor"></param>
        public static void SetGradientDrawable<T>(this T button, Color Stroke, Color color, Color textcolor) where T : QMUIRoundButton
        {
            // Builds a fresh rectangle drawable on each call. The corner radius 10 and stroke
            // width 3 are raw pixel values, not dp, so the look changes with screen density. The
            // drawable replaces the button's whole background, and the text color is set along
            // with it.
            var gd = new GradientDrawable();
            gd.SetShape(ShapeType.Rectangle);
            gd.SetCornerRadius(10f);
            gd.SetStroke(3, Stroke);
            gd.SetColor(color);
            button.SetBackgroundDrawable(gd);
            button.SetTextColor(textcolor);
        }

        public static void SetGradientDrawable<T>(this T button, Color Stroke, Color color) where T : QMUIRoundLinearLayout
        {
            // Same drawable as the button overload but without a text color; the layout's
            // background is replaced outright.
            var gd = new GradientDrawable();
            gd.SetShape(ShapeType.Rectangle);
            gd.SetCornerRadius(10f);
            gd.SetStroke(3, Stroke);
            gd.SetColor(color);
            button.SetBackgroundDrawable(gd);
        }

        /// <summary>
        /// 加载富文本到WebView
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="webView"></param>
        /// <param name="content"></param>
        public static void LoadingWebViewText<T>(this T webView, string content, string style = "") where T : Android.Webkit.WebView
        {
            // A null view or empty content returns before anything is loaded, so the WebView keeps
            // whatever page it showed before.
            if (webView.IsNull())
                return;
            if (content.IsNullOrEmpty())
                return;
            webView.Settings.SavePassword = false;
            // The content is wrapped in a full HTML page whose style block caps image width at the
            // viewport and sets font sizes for strong and p. The caller's style is appended last
            // in the same block, so its rules win over the built-in ones of equal specificity. The
            // doubled braces are interpolated-string escapes that produce single CSS braces.
            content = $@"<!doctype html><html><head><style>body {{overflow-x:hidden;overflow-y:hidden;background:white;}}img{{max-width:100%; height:auto}}strong{{font-size: 15px;font-weight:bold;color: #1A1A1A;line-height:22px;}}p{{font-size: 13px;line-height:23px;font-weight:400;color: #222222;}}{style}</style></head><body>{content}</body></html>";
            // The fixed base URL makes relative src and href values in the content resolve against
            // that host.
            webView.LoadDataWithBaseURL("https://api.travel.example", content, "text/html", "utf-8", null);
        }

        /// <summary>
        /// 关闭ImageViewer
        /// </summary>
        /// <param name="fragment"></param>
        public static void DismissForImageViewer(this AndroidX.Fragment.App.Fragment fragment)
        {
            if (fragment.IsNull())
                return;
            // The viewer control comes from the service container, and ModelProvider is asked for
            // the viewer state of this fragment. That state is dismissed and then disposed by the
            // using block; a null state means there is nothing to dismiss.
            var imageViewerControl = AppBase.GetService<ImageViewerControl>();
            using (var status = imageViewerControl.ModelProvider(fragment))
            {
                if (status.IsNull())
                    return;
                status.Dismiss();
            }
        }

        /// <summary>
        /// 获取微信调用接口
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context"></param>
        /// <returns></returns>
        public static IWXAPI GetWXAPI<T>(this T context) where T : Context
        {
            // The context argument is not used; the IWXAPI always comes from the WXApiGlobal
            // service.
            return AppBase.GetService<WXApiGlobal>().WXAPI;
        }

        /// <summary>
        /// Glide加载图片
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context"></param>
        /// <param name="tempFileInfo"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static TARGET LoadImage<T, TARGET>(this T context, TempFileInfo tempFileInfo, TARGET target) where T : Context where TARGET : Bumptech.Glide.Request.Target.BaseTarget
        {
            // A null file info returns the target untouched; otherwise its RemoteFilePath goes
            // through the string overload.
            if (tempFileInfo.IsNull())
                return target;
            return LoadImage(context, tempFileInfo.RemoteFilePath, target);
        }
        /// <summary>
        /// Glide加载图片
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context"></param>
        /// <param name="path"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static TARGET LoadImage<T, TARGET>(this T context, string path, TARGET target) where T : Context where TARGET : Bumptech.Glide.Request.Target.BaseTarget
        {
            if (context.IsNull())
                return target;
            if (path.IsNullOrEmpty())
                return target;
            // The path goes through GetFullUrl before loading, while LoadImageNoHost uses the path
            // exactly as given. The target is returned either way, so callers can chain even when
            // no request was made.
            path = path.GetFullUrl();
            return context.LoadImageNoHost(path, target);
        }

        /// <summary>
        /// 加载图片
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context"></param>
        /// <param name="path"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static TARGET LoadImageNoHost<T, TARGET>(this T context, string path, TARGET target) where T : Context where TARGET : Bumptech.Glide.Request.Target.BaseTarget
        {
            if (context.IsNull())
                return target;
            if (path.IsNullOrEmpty())
                return target;
            // Each request skips the memory cache but keeps both source and transformed data on
            // disk (DiskCacheStrategy.All), so repeat loads come from disk rather than RAM. The
            // image fades in through DrawableCrossFadeFactoryForDisk. The path is parsed as a URI
            // unchanged, so it must already be absolute.
            Glide.With(context)
                .Load(Android.Net.Uri.Parse(path))
                .SkipMemoryCache(true)
                .SetDiskCacheStrategy(Bumptech.Glide.Load.Engine.DiskCacheStrategy.All)
                .Transition(DrawableTransitionOptions.WithCrossFade(new DrawableCrossFadeFactoryForDisk()))
                .Into(target);
            return target;
        }

        /// <summary>
        /// Glide
        /// </summary>
        /// <param name="requestBuilder"></param>
        /// <returns></returns>
        public static RequestBuilder GlideForRequestBuilder(this RequestBuilder requestBuilder)
        {
            // Applies the same cache and fade settings as LoadImageNoHost to an existing builder
            // and returns it, so the caller can add options and call Into itself.
            return requestBuilder.SkipMemoryCache(true)
                .SetDiskCacheStrategy(Bumptech.Glide.Load.Engine.DiskCacheStrategy.All)
                .Transition(DrawableTransitionOptions.WithCrossFade(new DrawableCrossFadeFactoryForDisk()));
        }

        /// <summary>
        /// Glide
        /// </summary>
        /// <param name="requestBuilder"></param>
        /// <returns></returns>
        public static RequestBuilder GlideForRequestBuilderRelativeUrl<T>(this T context, string path) where T : Context
        {
            // The path goes through GetFullUrl before it is parsed; the overload without
            // RelativeUrl parses the path as given.
            return GlideForRequestBuilder(Bumptech.Glide.Glide.With(context).Load(Android.Net.Uri.Parse(path.GetFullUrl())));
        }

        /// <summary>
        /// Glide
        /// </summary>
        /// <param name="requestBuilder"></param>
        /// <returns></returns>
        public static RequestBuilder GlideForRequestBuilder<T>(this T context, string path) where T : Context
        {
            // Parses the path as given, with no host added and no empty check.
            return GlideForRequestBuilder(Bumptech.Glide.Glide.With(context).Load(Android.Net.Uri.Parse(path)));
        }

        /// <summary>
        /// 加载图片
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="image"></param>
        /// <param name="path"></param>
        public static void LoadImageNoHost<T>(this T image, string path) where T : ImageView
        {
            if (image.IsNull())
                return;
            if (path.IsNullOrEmpty())
                return;
            // Glide is bound to the view's own context, and the image loads straight into the
            // ImageView with the same cache and fade settings as the target overload.
            Glide.With(image.Context)
                .Load(Android.Net.Uri.Parse(path))
                .SkipMemoryCache(true)
                .SetDiskCacheStrategy(Bumptech.Glide.Load.Engine.DiskCacheStrategy.All)
                .Transition(DrawableTransitionOptions.WithCrossFade(new DrawableCrossFadeFactoryForDisk()))
                .Into(image);
        }

        /// <summary>
        /// 加载图片
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="image"></param>
        /// <param name="path"></param>
        public static void LoadImage<T>(this T image, string path) where T : ImageView
        {
            if (image.IsNull())
                return;
            // The placeholder is set as the background, not as the image, so SetImageResource(0)
            // first clears any image shown before.
            if (path.IsNullOrEmpty())
            {
                image.SetImageResource(0);
                image.SetBackgroundResource(Resource.Drawable.bg_placeholderImg_img);
                return;
            }
            path = path.GetFullUrl();
            image.LoadImageNoHost(path);
        }

        /// <summary>
        /// 加载图片
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="image"></param>
        /// <param name="tempFileInfo"></param>
        public static void LoadImage<T>(this T image, TempFileInfo tempFileInfo) where T : ImageView
        {
            if (image.IsNull())
                return;
            // A null info and an info with an empty ServerFileName both show the second
            // placeholder. The check is made on ServerFileName, but the image loaded is
            // RemoteFilePath, which goes through the string overload and GetFullUrl.
            if (tempFileInfo.IsNull())
            {
                image.SetImageResource(0);
                image.SetBackgroundResource(Resource.Drawable.bg_placeholderImg2_img);
                return;
            }
            if (tempFileInfo.ServerFileName.IsNullOrEmpty())
            {
                image.SetImageResource(0);
                image.SetBackgroundResource(Resource.Drawable.bg_placeholderImg2_img);
                return;
            }
            image.LoadImage(tempFileInfo.RemoteFilePath);
        }
        /// <summary>
        /// 获取string
        /// </summary>
        /// <param name="bundle"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetStringEx(this Bundle bundle, string key)
        {
            // A null bundle gives an empty string. A present bundle without the key gives what
            // GetString returns for a missing key, which is null, so callers may see either value.
            if (!bundle.IsNull())
                return bundle.GetString(key);
            return "";
        }

        public static string ConventNumUnitThouSand(this long value)
        {
            // Values below 9999, negatives included, are printed as they are. Larger ones are
            // shown in units of ten thousand, truncated to one decimal. Example: 12345 / 1000.0 =
            // 12.345, floored to 12, divided by 10 gives 1.2, which is printed with the unit
            // character after it.
            if (value < 9999)
                return value.ToString();
            return (Math.Floor(value / 1000.0) / 10).ToString("0.0") + "万";
        }

        /// <summary>
        /// 设置大V图片
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="image"></param>
        /// <param name="Type"></param>
        public static void SetImageIsBigV<T>(this T image, int Type) where T : ImageView
        {
            // Type 1 and Type 2 each pick one badge drawable, and any other value clears the
            // image. Setting resource 0 first drops the old drawable, and the null-conditional
            // calls tolerate a null view.
            if (Type == 1)
            {
                image?.SetImageResource(0);
                image?.SetImageResource(Resource.Drawable.V);
            }
            else if (Type == 2)
            {
                image?.SetImageResource(0);
                image?.SetImageResource(Resource.Drawable.PV);
            }
            else
                image?.SetImageResource(0);
        }

        /// <summary>
        /// 收键盘
        /// </summary>
        /// <param name="activity"></param>
        public static void CloseKeybord(this Activity activity)
        {
            // The decor view's token hides the keyboard for the whole window, whichever view holds
            // focus. A missing input service is skipped.
            var imm = (Android.Views.InputMethods.InputMethodManager)activity.GetSystemService(Context.InputMethodService);
            imm?.HideSoftInputFromWindow(activity.Window.DecorView.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
        }
        public static void OpenKeybord(this Activity activity)
        {
            var imm = (Android.Views.InputMethods.InputMethodManager)activity.GetSystemService(Context.InputMethodService);
            // ToggleSoftInput flips the current state, so calling this while the keyboard is
            // already open hides it.
            imm?.ToggleSoftInput(Android.Views.InputMethods.ShowFlags.Forced, Android.Views.InputMethods.HideSoftInputFlags.None);
        }

        /// <summary>
        /// 检查软键盘状态
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context"></param>
        /// <param name="view"></param>
        /// <returns></returns>
        public static bool IsKeybordShow<T>(this T context, Android.Views.View view) where T : Context
        {
            var manager = (Android.Views.InputMethods.InputMethodManager)context.GetSystemService(Context.InputMethodService);
            // The check has a side effect. HideSoftInputFromWindow returns true only when it
            // actually hid a visible keyboard, and in that case the keyboard is shown again for
            // the view. An open keyboard therefore stays open after a brief hide, and when nothing
            // was visible nothing changes.
            var isShow = manager.HideSoftInputFromWindow(view.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
            if (isShow)
            {
                manager.ShowSoftInput(view, 0);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 检查App是否存在
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context"></param>
        /// <param name="packageName"></param>
        /// <returns></returns>
        public static bool IsInstalled<T>(this T context, string packageName) where T : Context
        {
            PackageManager pManager = context.PackageManager;
            // Lists the installed packages with no flags and compares names exactly and
            // case-sensitively. On newer Android versions package-visibility rules limit this
            // list, so an installed app can be missing from it.
            IList<PackageInfo> pinfo = pManager.GetInstalledPackages(0);
            if (!pinfo.IsNull())
            {
                foreach (PackageInfo p in pinfo)
                {
                    if (p.PackageName.Equals(packageName))
                        return true;

                }
            }
            return false;
        }
        /// <summary>
        /// 百度坐标系转换成高德坐标系
        /// </summary>
        /// <param name="baidu"></param>
        /// <returns></returns>
        public static LatLng baidu2GCJ(LatLng baidu)
        {
            // Subtracts fixed offsets from longitude and latitude, converts to polar form, applies
            // small sine and cosine corrections to the radius and angle, and converts back. LatLng
            // takes latitude first, so the results are passed in that order.
            double x = baidu.Longitude - 0.0065, y = baidu.Latitude - 0.006;
            double z = Math.Sqrt(x * x + y * y) - 0.00002 * Math.Sin(y * Math.PI);
            double theta = Math.Atan2(y, x) - 0.000003 * Math.Cos(x * Math.PI);
            var gcj_lng = z * Math.Cos(theta);
            var gcj_lat = z * Math.Sin(theta);
            return new LatLng(gcj_lat, gcj_lng);
        }

        /// <summary>
        /// 高德坐标系转换成百度坐标系
        /// </summary>
        /// <param name="baidu"></param>
        /// <returns></returns>
        public static LatLng GCJ2baidu(LatLng baidu)
        {
            // Mirrors baidu2GCJ in reverse order: the polar corrections are added instead of
            // subtracted, and the fixed offsets are added at the end instead of removed at the
            // start.
            double x = baidu.Longitude, y = baidu.Latitude;
            double z = Math.Sqrt(x * x + y * y) + 0.00002 * Math.Sin(y * Math.PI);
            double theta = Math.Atan2(y, x) + 0.000003 * Math.Cos(x * Math.PI);
            var gcj_lng = z * Math.Cos(theta) + 0.0065;
            var gcj_lat = z * Math.Sin(theta) + 0.006;
            return new LatLng(gcj_lat, gcj_lng);
        }

        /// <summary>
        /// 打开高德地图
        /// </summary>
        public static void GoToGaode<T>(this T context, float lat, float lng, string name) where T : Context
        {
            // Builds a route-planning URI with the destination latitude, longitude and name
            // inserted without encoding. SetPackage restricts the intent to that one app, and
            // StartActivity throws when that app cannot be resolved, which is why OpenAppForMap
            // checks installation first.
            string url = $@"amapuri://route/plan/?dlat={lat}&dlon={lng}&dname={name}&dev=0&t=0";
            Intent intent = new Intent("android.intent.action.VIEW", Android.Net.Uri.Parse(url));
            intent.SetPackage("com.autonavi.minimap");
            context.StartActivity(intent);
        }

        /// <summary>
        /// 打开百度地图
        /// </summary>
        public static void GoToBaidu<T>(this T context, float lat, float lng, string name) where T : Context
        {
            // The src parameter carries this app's package name; the intent gets data but no
            // explicit action.
            string baiduUri = $@"baidumap://map/direction?destination=latlng:{lat},{lng}|name:{name}&mode=driving&src={context.PackageName}";
            Intent intent = new Intent();
            intent.SetData(Android.Net.Uri.Parse(baiduUri));
            context.StartActivity(intent);
        }

        /// <summary>
        /// 通过地图开始导航
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context"></param>
        /// <param name="Lat"></param>
        /// <param name="Lng"></param>
        /// <param name="Name"></param>
        public static void OpenAppForMap<T>(this T context, float Lat, float Lng, string Name) where T : Context
        {
            // The first package is preferred, and the second is used only when the first is
            // missing. In that case the coordinates are passed through GCJ2baidu before launching,
            // while the first app gets them unchanged.
            if (context.IsInstalled("com.autonavi.minimap"))
            {
                context.GoToGaode(Lat, Lng, Name);
                return;
            }
            else if (context.IsInstalled("com.baidu.BaiduMap"))
            {
                // The converted LatLng is disposed by the using block right after its values are
                // read. Narrowing to float keeps about seven significant digits, roughly five
                // decimals for degree values above 10.
                using (var GCJLat = GCJ2baidu(new Com.Amap.Api.Maps.Model.LatLng(Lat, Lng)))
                    context.GoToBaidu((float)GCJLat.Latitude, (float)GCJLat.Longitude, Name);
                return;
            }
            // Reached only when neither package is installed.
            Toast.MakeText(context, "请先安装高德或百度地图", ToastLength.Short)?.Show();
        }

        /// <summary>
        /// 微信分享图片
        /// </summary>
        /// <param name="context"></param>
        /// <param name="path"></param>
        public static void ShareImageToWeChat<T>(this T context, Android.Net.Uri path) where T : Android.Content.Context
        {
            // Each share entry point checks that the target app is installed and stops with a
            // toast if it is not. Otherwise it hands a fixed package and activity class to
            // ShareImage, which launches that exact component.
            if (!context.IsInstalled("com.tencent.mm"))
            {
                Toast.MakeText(context, "您还没有安装微信", ToastLength.Short)?.Show();
                return;
            }
            ShareImage(context, path, null, "com.tencent.mm", "com.tencent.mm.ui.tools.ShareImgUI");
        }

        /// <summary>
        /// 微信分享图片
        /// </summary>
        /// <param name="context"></param>
        /// <param name="path"></param>
        public static void ShareImageToWeChat<T>(this T context, List<Android.Net.Uri> pathList) where T : Android.Content.Context
        {
            if (!context.IsInstalled("com.tencent.mm"))
            {
                Toast.MakeText(context, "您还没有安装微信", ToastLength.Short)?.Show();
                return;
            }
            // The list overload passes null for the single URI, so ShareImage takes its
            // multiple-image branch.
            ShareImage(context, null, pathList, "com.tencent.mm", "com.tencent.mm.ui.tools.ShareImgUI");
        }

        /// <summary>
        /// 朋友圈分享图片
        /// </summary>
        /// <param name="context"></param>
        /// <param name="path"></param>
        public static void ShareImageToWeChatFriend<T>(this T context, Android.Net.Uri path) where T : Android.Content.Context
        {
            if (!context.IsInstalled("com.tencent.mm"))
            {
                Toast.MakeText(context, "您还没有安装微信", ToastLength.Short)?.Show();
                return;
            }
            // Same package as the chat share but a different activity class, which selects the
            // other share target inside that app.
            ShareImage(context, path, null, "com.tencent.mm", "com.tencent.mm.ui.tools.ShareToTimeLineUI");
        }
        /// <summary>
        /// 朋友圈分享图片
        /// </summary>
        /// <param name="context"></param>
        /// <param name="path"></param>
        public static void ShareImageToWeChatFriend<T>(this T context, List<Android.Net.Uri> pathList) where T : Android.Content.Context
        {
            if (!context.IsInstalled("com.tencent.mm"))
            {
                Toast.MakeText(context, "您还没有安装微信", ToastLength.Short)?.Show();
                return;
            }
            ShareImage(context, null, pathList, "com.tencent.mm", "com.tencent.mm.ui.tools.ShareToTimeLineUI");
        }
        /// <summary>
        /// 分享图片到QQ好友
        /// </summary>
        /// <param name="context"></param>
        /// <param name="path"></param>
        public static void ShareImageToQQ<T>(this T context, Android.Net.Uri path) where T : Android.Content.Context
        {
            if (!context.IsInstalled("com.tencent.mobileqq"))
            {
                Toast.MakeText(context, "您还没有安装QQ", ToastLength.Short)?.Show();
                return;
            }
            ShareImage(context, path, null, "com.tencent.mobileqq", "com.tencent.mobileqq.activity.JumpActivity");
        }

        /// <summary>
        /// 分享图片到QQ空间
        /// </summary>
        /// <param name="context"></param>
        /// <param name="path"></param>
        public static void ShareImageToQZone<T>(this T context, List<Android.Net.Uri> pathList) where T : Android.Content.Context
        {
            if (!context.IsInstalled("com.qzone"))
            {
                Toast.MakeText(context, "您还没有安装QQ空间", ToastLength.Short)?.Show();
                return;
            }
            // The QZone overloads check a different package than ShareImageToQQ, so each share
            // needs its own app installed.
            ShareImage(context, null, pathList, "com.qzone", "com.qzonex.module.operation.ui.QZonePublishMoodActivity");
        }
        /// <summary>
        /// 分享图片到QQ空间
        /// </summary>
        /// <param name="context"></param>
        /// <param name="path"></param>
        public static void ShareImageToQZone<T>(this T context, Android.Net.Uri path) where T : Android.Content.Context
        {
            if (!context.IsInstalled("com.qzone"))
            {
                Toast.MakeText(context, "您还没有安装QQ空间", ToastLength.Short)?.Show();
                return;
            }
            ShareImage(context, path, null, "com.qzone", "com.qzonex.module.operation.ui.QZonePublishMoodActivity");
        }
        static void CheckFileUriExposure()
        {
            // Replaces the process VM policy with one built from a fresh builder, which clears any
            // detections set earlier. That includes the check that makes newer Android reject file
            // URIs placed in intents, so ShareImage can then send file URIs.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBeanMr2)
            {
                StrictMode.VmPolicy.Builder builder = new StrictMode.VmPolicy.Builder();
                StrictMode.SetVmPolicy(builder.Build());
                builder.DetectFileUriExposure();
            }
        }
        static void ShareImage(Android.Content.Context context, Android.Net.Uri path, List<Android.Net.Uri> pathList, string pkg, string cls)
        {
            // At least one of the single URI or the list must be non-null. When both are given,
            // the single URI wins and the list is ignored.
            if (path.IsNull() && pathList.IsNull())
            {
                Toast.MakeText(context, "找不到您要分享的图片文件", ToastLength.Short)?.Show();
                return;
            }
            CheckFileUriExposure();
            try
            {
                if (!path.IsNull())
                {
                    Intent intent = new Intent();
                    // With both names set, the intent goes straight to that activity class, except
                    // for the one package handled specially, which only gets SetPackage so that
                    // app picks its own activity. With either name null, the intent is untargeted
                    // and the chooser lists all matching apps.
                    if (!pkg.IsNull() && !cls.IsNull())
                    {
                        if (pkg.Equals("com.sina.weibo"))
                        {//防止分享新浪微博webview白屏
                            intent.SetPackage(pkg);
                        }
                        else
                        {
                            ComponentName componentName = new ComponentName(pkg, cls);
                            intent.SetComponent(componentName);
                        }

                    }
                    intent.SetAction(Intent.ActionSend);
                    // NewTask lets the share start from a context that is not an activity.
                    intent.SetFlags(ActivityFlags.NewTask);
                    intent.PutExtra(Intent.ExtraStream, path);
                    intent.SetType("image/*");
                    // The intent is wrapped in a chooser with a fixed title, even when it already
                    // targets one component.
                    context.StartActivity(Intent.CreateChooser(intent, "分享"));
                }
                else
                {
                    List<IParcelable> uris = new List<IParcelable>();
                    // Every URI is checked before anything is sent. A null entry aborts the whole
                    // share with a toast giving its 1-based position, so a null third entry
                    // reports 3. An empty list passes the check and sends an empty stream list.
                    for (int i = 0; i < pathList.Count(); i++)
                    {
                        if (pathList[i].IsNull())
                        {
                            Toast.MakeText(context, $@"第{i + 1}张图片不存在，请检查后重试", ToastLength.Short)?.Show();
                            return;
                        }
                        uris.Add(pathList[i]);
                    }
                    Intent intent = new Intent();
                    if (pkg != null && cls != null)
                    {
                        if (pkg.Equals("com.sina.weibo"))
                        {//防止分享新浪微博webview白屏
                            intent.SetPackage(pkg);
                        }
                        else
                        {
                            ComponentName componentName = new ComponentName(pkg, cls);
                            intent.SetComponent(componentName);
                        }

                    }
                    intent.SetAction(Intent.ActionSendMultiple);
                    // ActionSendMultiple reads several attachments from a parcelable array list
                    // stored under ExtraStream.
                    intent.PutParcelableArrayListExtra(Intent.ExtraStream, uris);
                    intent.SetFlags(ActivityFlags.NewTask);
                    intent.SetType("image/*");
                    context.StartActivity(Intent.CreateChooser(intent, "分享"));
                }
            }
            catch (Java.Lang.Exception e)
            {
                // Only Java exceptions, such as no activity matching the component, become a
                // failure toast; other exception types propagate.
                Toast.MakeText(context, "分享失败，请稍后再试", ToastLength.Short)?.Show();
            }
        }
        /// <summary>
        /// 微信分享
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context"></param>
        /// <param name="webUrl"></param>
        /// <param name="title"></param>
        /// <param name="content"></param>
        /// <param name="bitmap"></param>
        /// <param name="scene">传入0时代表发送到微信朋友列表,传入1时代表发送到微信的朋友圈,2代表收藏</param>
        public static void ShareWebForWX<T>(this T context, string webUrl, string title, string content, Bitmap bitmap, int scene) where T : Context
        {
            // Uses the WeChat API object from the service and stops with a toast when the SDK
            // reports that the app is not installed.
            var wxapi = context.GetWXAPI();
            if (!wxapi.IsWXAppInstalled)
            {
                Toast.MakeText(context, "请安装微信!", ToastLength.Short)?.Show();
                return;
            }
            WXWebpageObject webPage = new WXWebpageObject();
            webPage.WebpageUrl = webUrl;//赋值，为对应的Url
            WXMediaMessage msg = new WXMediaMessage(webPage);
            msg.Title = title;
            msg.Description = content;
            msg.SetThumbImage(bitmap);
            //这个时候微信请求
            SendMessageToWX.Req req = new SendMessageToWX.Req()
            {
                Transaction = "webpage",
                Message = msg,
                Scene = scene == 0 ? SendMessageToWX.Req.WXSceneSession : (scene == 1 ? SendMessageToWX.Req.WXSceneTimeline : SendMessageToWX.Req.WXSceneFavorite)
            };
            // Scene maps 0 to the chat session, 1 to the timeline and every other value to
            // favorites, so a value like 5 also saves to favorites. The boolean that SendReq
            // returns is not checked.
            wxapi.SendReq(req);
        }
        public static void SaveImageToGallery<T>(this T context, Bitmap bmp) where T : Context
        {
            // A null bitmap only shows an error toast.
            if (bmp.IsNull())
            {
                Toast.MakeText(context, "保存出错了，请稍后再试~", ToastLength.Short)?.Show();
                return;
            }
            // The image goes into a fixed subfolder of the app's external cache directory, named
            // by the current Unix time in seconds. A second save within the same second deletes
            // and replaces the earlier file on disk.
            using (var appDir = context.ExternalCacheDir)
            {
                using (var file = new Java.IO.File(appDir.AbsoluteFile, "数旅视界"))
                {
                    if (!file.Exists())
                        file.Mkdir();
                    Java.IO.File currentFile = new Java.IO.File(file.AbsoluteFile, $@"{DateTimeOffset.Now.ToUnixTimeSeconds()}.jpg");
                    if (currentFile.Exists())
                        currentFile.Delete();
                    currentFile.CreateNewFile();
                    try
                    {
                        string absolutePath = currentFile.AbsoluteFile.ToString();
                        // FileMode.Open is enough because CreateNewFile has already made an empty
                        // file at that path.
                        using (System.IO.FileStream stream = new System.IO.FileStream(absolutePath, System.IO.FileMode.Open))
                        {

                            // The bitmap is written as JPEG at quality 100. The file is then
                            // inserted into the system gallery whatever Compress returned; only
                            // the toast depends on that result.
                            bool isSave = bmp.Compress(Bitmap.CompressFormat.Jpeg, 100, stream);
                            stream.Flush();
                            MediaStore.Images.Media.InsertImage(context.ContentResolver, currentFile.AbsolutePath, "title", null);
                            if (isSave)
                                Toast.MakeText(context, "已保存图片至相册~", ToastLength.Short)?.Show();
                            else
                                Toast.MakeText(context, "保存失败，请稍后再试", ToastLength.Short)?.Show();
                        }
                    }
                    catch (Java.IO.IOException e)
                    {
                        // Only Java IOException is caught here. It is printed, and no toast
                        // follows.
                        e.PrintStackTrace();
                    }
                }
            }
        }

        /// <summary>
        /// 设置ImageView尺寸
        /// </summary>
        /// <param name="recyclerView"></param>
        /// <param name="imageView"></param>
        /// <param name="imageInfo"></param>
        /// <param name="col"></param>
        /// <param name="marginLeftRight"></param>
        public static void SetImageViewSize(this AndroidX.RecyclerView.Widget.RecyclerView recyclerView, ImageView imageView, TempFileInfoOfImage imageInfo, int col, int marginLeftRight)
        {
            // A zero width or height in the image info falls back to the full-screen-width square
            // of ImageViewStytle, which also keeps the ratio below from dividing by zero.
            if (imageInfo.Height == 0 || imageInfo.Width == 0)
            {
                imageView.Context.ImageViewStytle(imageView);
            }
            else
            {
                // The width is the column's share of the list width, by integer division, minus
                // the margin converted from dp to pixels. The height keeps the image's aspect
                // ratio. Example: list width 1080, col 2 and a 30 px margin give 540 - 30 = 510,
                // and an 800 x 600 image then gets 510 / 800 * 600 = 382.5, truncated to 382.
                // Before the list is laid out its Width is 0, which makes the width negative.
                var width = recyclerView.Width / col - QMUIDisplayHelper.Dp2px(imageView.Context, marginLeftRight);
                var height = (float)width / imageInfo.Width * imageInfo.Height;
                var layoutParams = imageView.LayoutParameters;
                layoutParams.Width = width;
                layoutParams.Height = (int)height;
                imageView.LayoutParameters = layoutParams;
            }
        }
        /// <summary>
        /// 获取图片的旋转角度
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static int GetBitmapDegree(string path)
        {
            // Any orientation other than the three rotations yields 0. That covers the default 1
            // used when the tag is missing, mirrored orientation values and a read failure.
            int degree = 0;
            try
            {
                AndroidX.ExifInterface.Media.ExifInterface exifInterface = new AndroidX.ExifInterface.Media.ExifInterface(path);
                int orientation = exifInterface.GetAttributeInt(AndroidX.ExifInterface.Media.ExifInterface.TagOrientation, 1);
                switch (orientation)
                {
                    case AndroidX.ExifInterface.Media.ExifInterface.OrientationRotate90:
                        degree = 90;
                        break;
                    case AndroidX.ExifInterface.Media.ExifInterface.OrientationRotate180:
                        degree = 180;
                        break;
                    case AndroidX.ExifInterface.Media.ExifInterface.OrientationRotate270:
                        degree = 270;
                        break;
                }
            }
            catch (Java.IO.IOException e)
            {
                e.PrintStackTrace();
            }
            return degree;
        }
        /// <summary>
        /// 压缩图片
        /// </summary>
        public static async Task<Bitmap> ScaleImage(this string filePath, float maxWidth)
        {
            if (filePath.IsNullOrEmpty())
                return null;
            // InSampleSize 2 decodes at half the width and half the height, and RGB_565 drops
            // alpha and uses two bytes per pixel, so the bitmap starts with a quarter of the
            // pixels. InPurgeable is ignored on newer Android.
            BitmapFactory.Options options = new BitmapFactory.Options()
            {
                InPurgeable = true,
                InPreferredConfig = Bitmap.Config.Rgb565,
                InSampleSize = 2
            };
            var bitmap = await BitmapFactory.DecodeFileAsync(filePath, options);
            // A maxWidth of 0 means no limit. In that case, as when the decoded width is already
            // within the limit, the bitmap is returned without the EXIF rotation.
            if (maxWidth == 0)
                return bitmap;
            // The ratio compares the limit with the already halved width. Example: a 4000 px wide
            // photo decodes to 2000, so maxWidth 1000 gives scale 0.5 and a 1000 px result. A
            // maxWidth of 2500 gives 1.25, and the 2000 px bitmap is returned as it is.
            var scale = maxWidth / bitmap.Width;
            if (scale >= 1)
                return bitmap;
            using var matrix = new Matrix();
            // The matrix in this branch scales by the ratio and rotates, using the file's EXIF
            // angle. The source bitmap is released once the copy exists.
            matrix.PostScale(scale, scale);
            matrix.PostRotate(GetBitmapDegree(filePath));
            var bitmapEnd = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);
            bitmap.DisposeEx();
            return bitmapEnd;
        }

        /// <summary>
        /// 压缩图片
        /// </summary>
        public static async Task<System.IO.Stream> ScaleImage(this Bitmap bitmap, float maxWidth)
        {
            // The caller owns the returned MemoryStream and gets it rewound to position 0, ready
            // to read or upload. A bitmap of width 0 yields an empty stream.
            var memory = new System.IO.MemoryStream();
            if (bitmap.Width == 0)
                return memory;
            if (maxWidth == 0)
            {
                await bitmap.CompressAsync(Bitmap.CompressFormat.Jpeg, 100, memory);
                memory.Position = 0;
                return memory;
            }
            // Same ratio rule as the path overload, but with no EXIF rotation. Only a downscale
            // creates a new bitmap, and that copy is disposed after compression; the input bitmap
            // stays with the caller in every branch.
            var scale = maxWidth / bitmap.Width;
            if (scale >= 1)
            {
                await bitmap.CompressAsync(Bitmap.CompressFormat.Jpeg, 100, memory);
                memory.Position = 0;
                return memory;
            }
            using var matrix = new Matrix();
            matrix.PostScale(scale, scale);
            using var bitmapEnd = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);
            await bitmapEnd.CompressAsync(Bitmap.CompressFormat.Jpeg, 100, memory);
            memory.Position = 0;
            return memory;
        }

        /// <summary>
        /// 旋转图片
        /// </summary>
        public static async Task<Bitmap> DegreeImage(this System.IO.Stream stream, int degree)
        {
            // Decodes at full size (InSampleSize 1) in RGB_565, so any transparency in the source
            // is lost.
            BitmapFactory.Options options = new BitmapFactory.Options()
            {
                InPurgeable = true,
                InPreferredConfig = Bitmap.Config.Rgb565,
                InSampleSize = 1
            };
            var bitmap = await BitmapFactory.DecodeStreamAsync(stream, null, options);
            // With degree 0 the decoded bitmap is returned unchanged and nothing is disposed.
            if (degree == 0)
                return bitmap;
            Bitmap bitmapEnd = null;
            try
            {
                using var matrix = new Matrix();
                matrix.PostRotate(degree);
                // The rotated copy is built with filtering on. If CreateBitmap throws, the error
                // is logged and null is returned. The source bitmap is disposed in both cases, so
                // callers have to handle a null result.
                bitmapEnd = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);
            }
            catch (Exception ex)
            {
                AppBase.Logger().LogError(ex, ex.Message);
            }
            bitmap.DisposeEx();
            return bitmapEnd;
        }

        /// <summary>
        /// 打开相册
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fragment"></param>
        public static void OpenAlbum<T>(this T fragment) where T : AndroidX.Fragment.App.Fragment
        {
            // Only requests the storage and camera permissions with request code 1002; nothing
            // here opens the album or the camera.
            fragment.RequestPermissions(new string[] { Android.Manifest.Permission.WriteExternalStorage, Android.Manifest.Permission.Camera }, 1002);
        }

        /// <summary>
        /// 调启相机
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fragment"></param>
        /// <param name="context"></param>
        /// <param name="SelectIndex"></param>
        /// <returns></returns>
        public static PutCameraType PutCamera<T>(this T fragment, Context context, int SelectIndex) where T : AndroidX.Fragment.App.Fragment
        {
            // path stays empty in the album branch, because the picked image comes back as a URI
            // in the result. In the camera branch it holds the file the camera writes into.
            string path = "";
            using (var appDir = context.ExternalCacheDir)
            {
                using (var file = new Java.IO.File(appDir.AbsoluteFile, "temporary_file"))
                {

                    // A GUID-named empty file is created under a temporary_file subfolder of the
                    // external cache in both branches, though only the camera branch uses it.
                    if (!file.Exists())
                        file.Mkdir();
                    using (var currentFile = new Java.IO.File(file.AbsoluteFile, $@"{Guid.NewGuid()}.jpg"))
                    {
                        if (currentFile.Exists())
                            currentFile.Delete();
                        currentFile.CreateNewFile();
                        Android.Net.Uri uri = null;
                        if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
                        {
                            uri = FileProvider.GetUriForFile(context, context.PackageName + ".fileprovider", currentFile);
                        }
                        else
                        {
                            uri = Android.Net.Uri.FromFile(currentFile);
                        }
                        // SelectIndex 1 opens the gallery picker with request code 1005, and any
                        // other value opens the camera with request code 1004. The result handler
                        // tells the two flows apart by these codes.
                        if (SelectIndex == 1)
                        {
                            Intent intent = new Intent(Intent.ActionPick);
                            intent.SetDataAndType(MediaStore.Images.Media.ExternalContentUri, "image/*");
                            //打开相册
                            fragment.StartActivityForResult(intent, 1005);
                        }
                        else
                        {
                            path = currentFile.AbsolutePath;
                            ///打开摄像头
                            Intent intent = new Intent(MediaStore.ActionImageCapture); //"android.media.action.IMAGE_CAPTURE"
                            // The write-permission flag lets the camera app write the photo
                            // through the URI passed as ExtraOutput.
                            intent.SetFlags(ActivityFlags.GrantWriteUriPermission);
                            intent.PutExtra(MediaStore.ExtraOutput, uri);
                            fragment.StartActivityForResult(intent, 1004);
                        }
                        // Returns both the URI and the file path. In the camera branch the file
                        // stays empty until the camera app has written it and the result has
                        // arrived.
                        return new PutCameraType() { UrlForNet = uri, UrlForString = path };
                    }
                }
            }
        }

        /// <summary>
        /// 裁切图片
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fragment"></param>
        /// <param name="context"></param>
        /// <param name="uri"></param>
        /// <param name="aspectX"></param>
        /// <param name="aspectY"></param>
        /// <returns></returns>
        public static string CutImage<T>(this T fragment, Context context, Android.Net.Uri uri, int aspectX, int aspectY) where T : AndroidX.Fragment.App.Fragment
        {
            // A null source URI shows a long toast and returns an empty string instead of a path.
            if (uri.IsNull())
            {
                Toast.MakeText(context, "图片尚未找到", ToastLength.Long)?.Show();
                return "";
            }
            using (var appDir = context.ExternalCacheDir)
            {
                using (var dir = new Java.IO.File(appDir.AbsoluteFile, "数旅视界"))
                {
                    if (!dir.Exists())
                        dir.Mkdir();
                    // The output file is named by Unix seconds in a fixed subfolder of the
                    // external cache. A file with the same name from the same second is deleted
                    // and recreated empty.
                    Java.IO.File currentFile = new Java.IO.File(dir.AbsoluteFile, $@"{DateTimeOffset.Now.ToUnixTimeSeconds()}.jpg");
                    if (currentFile.Exists())
                        currentFile.Delete();
                    currentFile.CreateNewFile();
                    using (var options = new UCrop.Options())
                    {
                        // The bottom controls are hidden and free-style cropping is off, so the
                        // user can only move and zoom within the fixed ratio. Output is JPEG at
                        // quality 100.
                        options.SetToolbarColor(Resource.Color.white);
                        options.SetStatusBarColor(Resource.Color.white);
                        options.SetHideBottomControls(true);
                        options.SetCompressionFormat(Bitmap.CompressFormat.Jpeg);
                        options.SetCompressionQuality(100);
                        options.SetFreeStyleCropEnabled(false);
                        // The crop runs in its own activity and reports back to the fragment with
                        // request code 1006, the same code RequestIgnoringBatteryOptimizations
                        // uses. The result is capped at 1000 x 1000 pixels, and aspect values 16
                        // and 9 give a 16:9 frame.
                        UCrop.Of(uri, Android.Net.Uri.FromFile(currentFile))//图片裁剪
                        .WithAspectRatio(aspectX, aspectY)
                        .WithMaxResultSize(1000, 1000)
                        .WithOptions(options)
                        .Start(context, fragment, 1006);
                        // The path is returned right after the crop starts, while the file is
                        // still empty; it holds the cropped image only after a successful result.
                        return currentFile.AbsoluteFile.ToString();
                    }
                }
            }

        }

        /// <summary>
        /// 遍历高德地图的Marker
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="action"></param>
        public static void AMapMarkerForEach(this AMapManager manager, Action<Com.Amap.Api.Maps.Model.Marker> action)
        {
            if (manager.IsNull())
                return;
            if (manager.AMap.IsNull())
                return;
            // Only the markers returned by MapScreenMarkers are visited. A null manager, map or
            // list skips the action entirely.
            var markers = manager.AMap.MapScreenMarkers;
            if (markers.IsNull())
                return;
            foreach (var x in markers)
            {
                action?.Invoke(x);
            }
        }

        /// <summary>
        /// 节点详情图片找位置
        /// </summary>
        public static void ImageViewStyle<T>(this T context, ImageView imageView, TempFileInfoOfImage Data, int width) where T : Context
        {
            if (Data.IsNull())
                return;
            if (Data.RemoteFilePath.IsNullOrEmpty())
                return;
            if (imageView.IsNull())
                return;
            // The image load starts before any sizing, so the fallback branches below still show
            // the picture.
            imageView.LoadImage(Data.RemoteFilePath);
            if (Data.Width == 0 || Data.Height == 0)
            {
                context.ImageViewStytle(imageView);
                return;
            }
            // The height keeps the aspect ratio for the given width. When it exceeds the screen
            // width, the view falls back to the square center-crop style. Example: width 1000 with
            // a 2000 x 1500 image gives 750, which is kept; a 1000 x 3000 image gives 3000 and, on
            // a 1080 px screen, falls back to a 1080 square.
            var height = (float)width / Data.Width * Data.Height;
            if (height > QMUIDisplayHelper.GetScreenWidth(context))
            {
                context.ImageViewStytle(imageView);
                return;
            }
            using (var layoutParams = imageView.LayoutParameters)
            {
                layoutParams.Width = width;
                layoutParams.Height = (int)height;
                imageView.LayoutParameters = layoutParams;
            }
        }

        /// <summary>
        /// 设置图片风格
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context"></param>
        /// <param name="imageView"></param>
        public static void ImageViewStytle<T>(this T context, ImageView imageView) where T : Context
        {
            using (var layoutParams = imageView.LayoutParameters)
            {
                // Both sides are set to the screen width, giving a full-width square, and
                // CenterCrop fills it by cropping the image's longer side.
                layoutParams.Width = QMUIDisplayHelper.GetScreenWidth(context);
                layoutParams.Height = QMUIDisplayHelper.GetScreenWidth(context);
                imageView.LayoutParameters = layoutParams;
                imageView.SetScaleType(ImageView.ScaleType.CenterCrop);
            }
        }

        /// <summary>
        /// 获取当前版本号
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context"></param>
        /// <returns></returns>
        public static string AppVersion<T>(this T context) where T : Context
        {
            string version;
            var packageManager = context.PackageManager;
            var packageInfo = packageManager.GetPackageInfo(context.PackageName, 0);

            if (packageInfo.IsNull())
                return "";
            try
            {
                // PackageInfoCompat supplies the long version code. If that call throws, the older
                // int VersionCode is read instead.
                long longVersionCode = PackageInfoCompat.GetLongVersionCode(packageInfo);
                version = longVersionCode.ToString();
            }
            catch
            {
                var versionCode = packageInfo.VersionCode;
                version = versionCode.ToString();
            }
            var appVersion = "";
            // Each character of the version code gets a dot after it, and the trailing dot is then
            // removed, so 123 becomes 1.2.3 and 1020 becomes 1.0.2.0.
            foreach (var x in version)
            {
                appVersion += $@"{x}.";
            }
            return appVersion.Substring(0, appVersion.Length - 1);
        }

        /// <summary>
        /// 换算距离
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static string ConvertToDistance(this double v)
        {
            // Below 1000 the value is shown in metres with Math.Round's default to-even rounding,
            // so 12.5 shows as 12m and 999.6 as 1000m. From 1000 on it is shown in kilometres
            // rounded half away from zero to one decimal, so 1250 shows as 1.3km.
            if (v < 1000)//小于1000米
                return $@"{Math.Round(v, 0)}m";
            else
                return $@"{Math.Round(v / 1000.0, 1, MidpointRounding.AwayFromZero)}km";
        }

        /// <summary>
        /// 将字符串转换为布尔类型
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static bool ToBoolean(this string v)
        {
            if (v.IsNullOrEmpty())
                return false;
            // Only the exact strings True and true give true. Any other text, including TRUE or 1,
            // gives false, as do null and empty.
            if (v == bool.TrueString)
                return true;
            else if (v == "true")
                return true;
            else if (v == bool.FalseString)
                return false;
            else if (v == "false")
                return false;
            return false;
        }

        /// <summary>
        /// 转换TimeSpan
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static TimeSpan ToTimeSpan(this int v)
        {
            // The int is read as seconds, so 90 gives 1 minute 30 seconds. Zero and negative
            // values give a zero span.
            if (v <= 0)
                return new TimeSpan();
            return new TimeSpan(0, 0, v);
        }

        /// <summary>
        /// 筛选手机型号(是否忽略电池优化)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context"></param>
        /// <returns></returns>
        public static bool IsIgnoringBatteryOptimizations<T>(this T context) where T : Context
        {
            Boolean isIgnoring = false;
            // Returns false when the power service is missing; otherwise it reports whether this
            // package is already exempt from battery optimizations.
            var powerManager = (Android.OS.PowerManager)context.GetSystemService(Context.PowerService);
            if (powerManager != null)
            {
                isIgnoring = powerManager.IsIgnoringBatteryOptimizations(context.PackageName);
            }
            return isIgnoring;
        }
        /// <summary>
        /// 提示跳转是否添加到电池白名单内部
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fragment"></param>
        /// <param name="context"></param>
        public static void RequestIgnoringBatteryOptimizations<T>(this T fragment, Context context) where T : AndroidX.Fragment.App.Fragment
        {
            try
            {
                // Opens the system prompt that asks the user to exempt this package, named by a
                // package: URI. The answer comes back on request code 1006, and Java exceptions
                // are only printed.
                Intent intent = new Intent(Android.Provider.Settings.ActionRequestIgnoreBatteryOptimizations);
                intent.SetData(Android.Net.Uri.Parse("package:" + context.PackageName));
                fragment.StartActivityForResult(intent, 1006);
            }
            catch (Java.Lang.Exception e)
            {
                e.PrintStackTrace();
            }
        }
        private static void ShowActivity(this Context context, string packageName)
        {
            try
            {
                // Starts the package's launcher activity. Java exceptions are caught and printed
                // here, so a caller's own catch around this call is reached only for other
                // exception types.
                Intent intent = context.PackageManager.GetLaunchIntentForPackage(packageName);
                context.StartActivity(intent);
            }
            catch (Java.Lang.Exception e)
            {
                e.PrintStackTrace();
            }
        }
        private static void ShowActivity(this Context context, String packageName, String activityDir)
        {
            try
            {
                Intent intent = new Intent();
                // Targets an exact activity class in another app; NewTask lets the launch start
                // from a context that is not an activity.
                intent.SetComponent(new ComponentName(packageName, activityDir));
                intent.AddFlags(ActivityFlags.NewTask);
                context.StartActivity(intent);
            }
            catch (Java.Lang.Exception e)
            {
                e.PrintStackTrace();
            }
        }
        public static bool IsHuawei()
        {
            if (Android.OS.Build.Brand.IsNull())
            {
                return false;
            }
            else
            {
                // Two brand strings match after lowercasing, and a null Brand gives false.
                return Android.OS.Build.Brand.ToLower().Equals("huawei") || Android.OS.Build.Brand.ToLower().Equals("honor");
            }
        }
        private static void GoHuaweiSetting(this Context context)
        {
            try
            {
                // Falls back to the second activity only if an exception reaches this catch.
                ShowActivity(context, "com.huawei.systemmanager",
                        "com.huawei.systemmanager.startupmgr.ui.StartupNormalAppListActivity");
            }
            catch (Java.Lang.Exception e)
            {
                ShowActivity(context, "com.huawei.systemmanager",
                        "com.huawei.systemmanager.optimize.bootstart.BootStartActivity");
            }
        }

        public static bool IsXiaomi()
        {
            return (!Android.OS.Build.Brand.IsNull()) && Android.OS.Build.Brand.ToLower().Equals("xiaomi");
        }
        private static void GoXiaomiSetting(this Context context)
        {
            ShowActivity(context, "com.miui.securitycenter",
                "com.miui.permcenter.autostart.AutoStartManagementActivity");
        }
        /// <summary>
        /// 筛选手机型号
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context"></param>
        public static void JudgePhoneModels(this Context context)
        {
            // Checks the device brand in a fixed order and opens the settings screen of the first
            // match. A device that matches none of the eight checks gets no screen, and nothing is
            // reported to the caller.
            if (IsHuawei())
            {
                context.GoHuaweiSetting();
                return;
            }
            if (IsXiaomi())
            {
                context.GoXiaomiSetting();
                return;
            }
            if (IsVIVO())
            {
                context.GoVIVOSetting();
                return;
            }
            if (IsMeizu())
            {
                context.GoMeizuSetting();
                return;
            }
            if (IsSamsung())
            {
                context.GoSamsungSetting();
                return;
            }
            if (IsSmartisan())
            {
                context.GoSmartisanSetting();
                return;
            }
            if (IsLeTV())
            {
                context.GoLeTVSetting();
                return;
            }
            if (IsOPP0())
            {
                context.GoOPP0Setting();
                return;
            }
        }


        public static bool IsOPP0()
        {
            return (!Android.OS.Build.Brand.IsNull()) && Android.OS.Build.Brand.ToLower().Equals("oppo");
        }
        private static void GoOPP0Setting(this Context context)
        {
            // The nested fallbacks try four packages in turn, each reached only if the previous
            // attempt throws past ShowActivity's own catch.
            try
            {
                ShowActivity(context, "com.coloros.phonemanager");
            }
            catch
            {
                try
                {
                    ShowActivity(context, "com.oppo.safe");


                }
                catch
                {
                    try
                    {
                        ShowActivity(context, "com.coloros.oppoguardelf");

                    }
                    catch (Java.Lang.Exception e)
                    {
                        ShowActivity(context, "com.coloros.safecenter");
                        e.PrintStackTrace();
                    }
                }
            }

        }

        public static bool IsVIVO()
        {
            return (!Android.OS.Build.Brand.IsNull()) && Android.OS.Build.Brand.ToLower().Equals("vivo");
        }
        private static void GoVIVOSetting(this Context context)
        {
            ShowActivity(context, "com.iqoo.secure");
        }
        public static bool IsMeizu()
        {
            return (!Android.OS.Build.Brand.IsNull()) && Android.OS.Build.Brand.ToLower().Equals("meizu");
        }

        private static void GoMeizuSetting(this Context context)
        {
            ShowActivity(context, "com.meizu.safe");
        }

        public static bool IsSamsung()
        {
            return (!Android.OS.Build.Brand.IsNull()) && Android.OS.Build.Brand.ToLower().Equals("samsung");
        }
        private static void GoSamsungSetting(this Context context)
        {
            // The second package is tried only if an exception escapes the first attempt.
            try
            {
                ShowActivity(context, "com.samsung.android.sm_cn");
            }
            catch
            {
                ShowActivity(context, "com.samsung.android.sm");
            }
        }

        public static bool IsLeTV()
        {
            return (!Android.OS.Build.Brand.IsNull()) && Android.OS.Build.Brand.ToLower().Equals("letv");
        }
        private static void GoLeTVSetting(this Context context)
        {
            ShowActivity(context, "com.letv.android.letvsafe",
                "com.letv.android.letvsafe.AutobootManageActivity");
        }

        public static bool IsSmartisan()
        {
            return (!Android.OS.Build.Brand.IsNull()) && Android.OS.Build.Brand.ToLower().Equals("smartisan");
        }
        private static void GoSmartisanSetting(this Context context)
        {
            ShowActivity(context, "com.smartisanos.security");
        }
        public static void CopyToBoard<T>(this T context) where T : Context
        {
            var mClipboardManager = (ClipboardManager)context.GetSystemService(Context.ClipboardService);
            // Puts a fixed link on the clipboard as a raw URI with the label url. Unlike the text
            // overload, no toast is shown.
            var mClipData = ClipData.NewRawUri("url", Android.Net.Uri.Parse("https://app.travel.example"));
            mClipboardManager.PrimaryClip = mClipData;

        }
        public static void CopyToBoard<T>(this T context, string text) where T : Context
        {
            var mClipboardManager = (ClipboardManager)context.GetSystemService(Context.ClipboardService);
            // Copies the text as plain text under a fixed label and confirms with a long toast.
            var mClipData = ClipData.NewPlainText("lable", text);
            mClipboardManager.PrimaryClip = mClipData;
            Toast.MakeText(context, "复制成功", ToastLength.Long)?.Show();
        }
        /// <summary>
        /// 实现ToInt方法
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        public static int ToInt32Ex(this string v)
        {
            // Null, empty or unparsable text gives 0 because the exception is swallowed. That
            // includes values outside the int range, such as 3000000000.
            if (v.IsNullOrEmpty())
                return 0;
            if (v.Length < 1)
                return 0;
            try
            {
                return int.Parse(v);
            }
            catch
            {
                return 0;
            }
        }
    }
}
