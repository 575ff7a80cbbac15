/*
 * Keeps a single SQLite connection to a database file under the app data directory. The connection
 * is opened lazily and closed whenever an activity is destroyed. CreateConnection first calls
 * CreateDb, so a connection closed by OnDestroy is reopened on the next call. All use of the
 * connection happens under a lock on this instance.
 */
using System;
using System.IO;
using SQLite;
using Xamarin.Essentials;

namespace tourism_android.Services
{
    /// <summary>
    /// sqlite数据库服务
    /// </summary>
    public class SqliteService
    {
        /// <summary>
        /// 数据库连接对象
        /// </summary>
        private SQLiteConnection sQLiteConnection;
        /// <summary>
        /// 异常信息
        /// </summary>
        private Exception lastException;
        /// <summary>
        /// 构造函数
        /// </summary>
        public SqliteService()
        {
            //注册界面活动状态监听，在界面销毁时关闭数据库连接
            Xamarin.Essentials.Platform.ActivityStateChanged += Platform_ActivityStateChanged;
        }
        /// <summary>
        /// 界面活动状态监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Platform_ActivityStateChanged(object sender, ActivityStateChangedEventArgs e)
        {
            // Any activity that reports Destroyed to the platform triggers the close; other states
            // are ignored.
            if (e.State == ActivityState.Destroyed)
            {
                OnDestroy();
            }
        }
        /// <summary>
        /// 界面销毁时关闭数据库连接
        /// </summary>
        private void OnDestroy()
        {
            lock (this)
            {
                // After closing, the field is cleared so that the next CreateConnection reopens
                // the database.
                sQLiteConnection.DisposeEx(T =>
                {
                    T.Close();
                });
                sQLiteConnection = null;
            }
        }
        /// <summary>
        /// 创建数据库
        /// </summary>
        private void CreateDb()
        {
            //需要连接数据库
            if (sQLiteConnection.IsNull())
            {
                //获取数据库路径
                var dbPath = System.IO.Path.Combine(FileSystem.AppDataDirectory, "welletec_data","tourism_android.db");
                // FileInfo is used only to reach the parent directory of the database path.
                var fi = new FileInfo(dbPath);
                //判断存储路径是否存在 如果不存在就创建
                if (!fi.Directory.Exists)
                {
                    fi.Directory.Create();
                }
                //连接sqlite数据库 1：数据库路径 2:数据库配置
                lock (this)
                {
                    // The third argument asks sqlite-net to store DateTime values as ticks.
                    // ReadWrite together with Create opens the file, or creates it when it does
                    // not exist.
                    sQLiteConnection = new SQLiteConnection(dbPath, SQLite.SQLiteOpenFlags.ReadWrite |
                        SQLite.SQLiteOpenFlags.Create, true);
                }
            }
        }
        /// <summary>
        /// 创建数据库连接
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="action"></param>
        public T CreateConnection<T>(Func<SQLiteConnection, T> action)
        {
            // Opens the connection on first use or after a destroy, before the lock is taken.
            CreateDb();
            lock (this)
            {
                try
                {
                    // The callback runs inside the lock, so calls on the shared connection are
                    // serialized.
                    return action(sQLiteConnection);
                }
                catch (Exception ex)
                {
                    // A failure is kept only in lastException, and the caller gets default(T), for
                    // example null or 0. These cannot be told apart from a real result of the same
                    // value.
                    lastException = ex;
                }
                return default;
            }
        }
    }
}
