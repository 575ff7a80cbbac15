using MultiplePlatform.Services;
using MultiplePlatform.Services.AMap;

namespace MultiplePlatform
{
    /// <summary>
    /// 服务扩展: the shared services, reached from any object.
    /// </summary>
    public static class ServicesEx
    {
        public static SqliteService CallSqliteService<T>(this T obj)
        {
            return AppBase.GetService<SqliteService>();
        }

        public static TokenService CallTokenService<T>(this T obj)
        {
            return AppBase.GetService<TokenService>();
        }

        public static CityService CallCityService<T>(this T obj)
        {
            return AppBase.GetService<CityService>();
        }

        public static PushCardService CallPushCardService<T>(this T obj)
        {
            return AppBase.GetService<PushCardService>();
        }

        public static GlobalData GetGlobalData<T>(this T obj)
        {
            return AppBase.GetService<GlobalData>();
        }

        /// <summary>
        /// The app's one location service; the context, where given, is only the caller's.
        /// </summary>
        public static IAMapLocation CallAMapLocationForGlobalService<T>(this T obj, Android.Content.Context context = null)
        {
            return AppBase.GetService<IAMapLocation>();
        }
    }
}
