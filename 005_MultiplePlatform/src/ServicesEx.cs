using MultiplePlatform.Services;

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
    }
}
