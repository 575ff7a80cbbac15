/*
 * Opens a single SQLite database file under the app data directory on first use and runs
 * caller-supplied work against it. CreateConnection first checks the bundled permission set on the
 * main thread and requests it if needed. It then opens the connection through CreateDb and runs
 * the delegate under a lock on the instance. When an activity reaches Destroyed, Destroy closes
 * and clears the connection, so the next call reopens it.
 */
using System;
using Android.OS;
using Xamarin.Essentials;
using SQLite;
using System.Threading.Tasks;
using System.IO;

namespace MultiplePlatform.Services
{
    public class SqliteService
    {
        private SQLiteConnection sQLiteConnection;
        private Exception lastException;
        public SqliteService()
        {
            // An activity's Destroyed state closes the shared connection; the next CreateConnection reopens it.
            Xamarin.Essentials.Platform.ActivityStateChanged += (sender, e) =>
            {
                if (e.State == ActivityState.Destroyed)
                    Destroy();
            };
        }

        /// <summary>
        /// Shares the instance lock with CreateConnection, so a close cannot interleave with a
        /// running delegate.
        /// </summary>
        public void Destroy()
        {
            lock (this)
            {
                sQLiteConnection.DisposeEx(T => T.Close());
                sQLiteConnection = null;
            }
        }

        private void CreateDb()
        {
            if (sQLiteConnection.IsNull())
            {
                // The parent folder is created when missing, because SQLite creates the file but
                // not its directories.
                var l_fullPath = System.IO.Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "welletec_data", "tourism.db");
                var l_fi = new FileInfo(l_fullPath);
                if (!l_fi.Directory.Exists)
                {
                    l_fi.Directory.Create();
                }
                lock (this)
                {
                    // Create makes the file when it is absent; the third argument makes SQLite-net
                    // store DateTime values as ticks.
                    sQLiteConnection = new SQLiteConnection(l_fullPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create, true);
                }
            }
        }

        /// <summary>
        /// Permission handling runs on the main thread because Android permission prompts need the
        /// UI thread; the database work then continues off it.
        /// </summary>
        public async Task<T> CreateConnection<T>(Func<SQLiteConnection, T> action)
        {
            var l_status = await MainThread.InvokeOnMainThreadAsync(async () =>
                                    {
                                        var l_readAppPermissionStatus = await Xamarin.Essentials.Permissions.CheckStatusAsync<ReadWritePlatformPermission>();
                                        if (l_readAppPermissionStatus != PermissionStatus.Granted)
                                        {
                                            l_readAppPermissionStatus = await Xamarin.Essentials.Permissions.RequestAsync<ReadWritePlatformPermission>();
                                        }
                                        return l_readAppPermissionStatus;
                                    });
            if (l_status != PermissionStatus.Granted)
            {
                // A refused permission and a delegate that returns default(T) look the same to the
                // caller.
                return default(T);
            }
            CreateDb();
            lock (this)
            {
                try
                {
                    return action(sQLiteConnection);
                }
                catch (System.Exception ex)
                {
                    // The exception is kept in a private field and not rethrown, so the caller
                    // only sees default(T).
                    lastException = ex;
                }
                return default(T);
            }
        }
    }
}
