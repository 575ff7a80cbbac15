/*
 * Wraps an AMap location client as an app-wide service that reports fixes through the OnLocation
 * event. The constructor calls Start. Start requests location permission on the main thread; once
 * permission is granted, it creates the client against the current activity, hooks its callback
 * and applies a 2-second interval. It then starts locating only if someone is subscribed. The
 * first OnLocation handler starts the client, and removing the last one stops it and clears
 * IsBackground.
 */
using System;
using System.Threading.Tasks;
using Com.Amap.Api.Location;
using Microsoft.Extensions.Logging;
using MultiplePlatform;
using MultiplePlatform.Services.AMap;
using Xamarin.Essentials;

namespace tourism_android.Services
{
    /// <summary>
    /// 高德定位服务
    /// </summary>
    public class AMapLocationForGlobalService : IAMapLocation
    {
        public AMapLocationForGlobalService() => Start();
        AMapLocationClient aMapLocationClient;
        /// <summary>
        /// 开始定位
        /// </summary>
        public void Start()
        {
            //更新权限第三方框架强制要求将Xamarin视图移出主线程需要使用安卓自带的框架作为中间层进行过渡
            _ = Task.Run(async () =>
              {
                  // The outer task exists so that its continuation can log any exception thrown
                  // inside the main-thread work; the exception is not rethrown.
                  await MainThread.InvokeOnMainThreadAsync(async () =>
                  {
                      var locationStatus = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
                      switch (locationStatus)
                      {
                          case PermissionStatus.Granted:
                              // A later Start with an existing client only restarts it, and only
                              // when a handler exists; other permission results do nothing.
                              if (!aMapLocationClient.IsNull())
                              {
                                  if (!_OnLocation.IsNull())
                                  {
                                      aMapLocationClient.StartLocation();
                                  }
                                  return;
                              }
                              // Without a current activity no client is built, so another Start is
                              // needed to create one.
                              if (Platform.CurrentActivity.IsNull())
                              {
                                  return;
                              }
                              aMapLocationClient = new AMapLocationClient(Platform.CurrentActivity);
                              aMapLocationClient.Location += AMapLocationClient_Location;
                              AMapLocationClientOption aMapLocationClientOption = new AMapLocationClientOption();
                              aMapLocationClientOption.SetInterval(2000);
                              // SetOption stops the client, applies the 2000 ms interval and
                              // restarts it only when a handler is attached.
                              SetOption(aMapLocationClientOption);
                              IsBackground = false;
                              if (_OnLocation.IsNull())
                              {
                                  return;
                              }
                              aMapLocationClient?.StartLocation();
                              break;
                      }
                  });
              }).ContinueWith((T) =>
              {
                  if (T.IsFaulted && !T.Exception.IsNull())
                  {
                      AppBase.Logger<AMapLocationForGlobalService>().LogError(T.Exception, T.Exception.Message);
                  }
              });
        }
        /// <summary>
        /// 是否后台定位
        /// </summary>
        public bool IsBackground { get; set; }
        /// <summary>
        /// 停止定位
        /// </summary>
        public void Stop()
        {
            // With IsBackground set, Stop leaves the client running so fixes keep arriving.
            if (IsBackground)
            {
                return;
            }
            aMapLocationClient?.StopLocation();
        }
        /// <summary>
        /// 定位数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AMapLocationClient_Location(object sender, AMapLocationEventArgs e)
        {
            // A non-zero error code is logged, but the fix is still forwarded below, carrying that
            // code in the event args.
            if (e.P0.ErrorCode != 0)
            {
                AppBase.Logger<AMapLocationForGlobalService>().LogError(e.P0.ErrorInfo);
            }
            // A callback that arrives with no subscribers stops the client, so it does not keep
            // locating unobserved.
            if (_OnLocation.IsNull())
            {
                aMapLocationClient?.StopLocation();
            }
            else
            {
                _OnLocation?.Invoke(this, new LocationEventArgs(e.P0.City, e.P0.AdCode, e.P0.Latitude, e.P0.Longitude, e.P0.ErrorCode, e.P0.PoiName, e.P0.Address));
            }
        }
        /// <summary>
        /// 设置更改参数
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="opt"></param>
        public void SetOption<T>(T opt)
        {
            MainThread.BeginInvokeOnMainThread(() =>
           {
               // Options of any other type are ignored, as are calls made before the client
               // exists.
               if (opt is not AMapLocationClientOption option)
               {
                   return;
               }
               if (aMapLocationClient.IsNull())
               {
                   return;
               }
               // The client is stopped before the new option is applied and restarted only when
               // someone listens.
               aMapLocationClient.StopLocation();
               aMapLocationClient.SetLocationOption(option);
               if (!_OnLocation.IsNull())
               {
                   aMapLocationClient.StartLocation();
               }
           });

        }
        /// <summary>
        /// 销毁服务
        /// </summary>
        public void Destroy()
        {
            aMapLocationClient.DisposeEx(T =>
            {
                T.OnDestroy();
            });
            aMapLocationClient = null;
        }
        private EventHandler<LocationEventArgs> _OnLocation;
        /// <summary>
        /// 定位服务 已更新权限
        /// </summary>
        public event EventHandler<LocationEventArgs> OnLocation
        {
            add
            {
                // Emptiness is read before adding, so only the first subscriber starts the client;
                // later ones just join the delegate.
                var isnull = _OnLocation.IsNull();
                _OnLocation += value;
                if (isnull)
                {
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        aMapLocationClient?.StartLocation();
                    });
                }
            }
            remove
            {
                _OnLocation -= value;
                // Removing the last handler resets IsBackground, so the client stops regardless of
                // that flag.
                if (_OnLocation.IsNull())
                {
                    IsBackground = false;
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        aMapLocationClient?.StopLocation();
                    });
                }
            }
        }
    }
}
