using Android.Content;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using MultiplePlatform;
using MultiplePlatform.Services;
using MultiplePlatform.Services.AMap;
using tourism_android.Services;

namespace tourism_android
{
    /// <summary>
    /// 应用: the MvvmCross application that Setup creates. It builds the app's services (AppBase)
    /// over the application context; each is made on first use and shared.
    /// </summary>
    public class App : AppBase
    {
        private readonly Context _context;

        public App(Context context)
        {
            _context = context;
        }

        public override void Initialize()
        {
            Init(services =>
            {
                services.AddSingleton(_context);
                // The app's own logger (Logs/): AppBase.Logger<T>() writes through Android.Util.Log.
                services.AddLogging(logging => logging.AddProvider(new Logs.LoggerProvider()));
                services.AddSingleton<SqliteService>();
                // The token is kept in SQLite, so a signed-in user stays signed in.
                services.AddSingleton(new TokenServiceOption { WriteLocal = true });
                services.AddSingleton<TokenService>();
                services.AddSingleton<CityService>();
                services.AddSingleton<PushCardService>();
                services.AddSingleton<GlobalData>();
                services.AddSingleton<IAMapLocation, AMapLocationForGlobalService>();
                services.AddSingleton<TransitionConfigManager>();
                services.AddSingleton<SensorService>();
                services.AddSingleton<WXApiGlobal>();
                services.AddSingleton<ImageViewerControl>();
            });
        }
    }
}
