/*
 * Checks which screen the app starts on, through its own Setup and MainActivity: with no stored
 * token it opens on Login, and once TokenService has signed in against the server shared through
 * the TourismWeb collection, a new MainActivity opens on Index. The main looper is drained after
 * each step so that posted work runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Widget;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Services;
using tourism_android;
using tourism_android.View;
using Xunit;
using Looper = Android.OS.Looper;

namespace Tourism.Tests
{
    /// <summary>
    /// The start, through the program's own classes as the launcher joins them.
    /// </summary>
    [Collection("TourismWeb")]
    public class StartTests
    {
        /// <summary>
        /// Runs queued main-looper work up to 250 times, 20 ms apart (about five seconds), and
        /// stops early once until returns true; with no condition it always runs all 250 rounds.
        /// </summary>
        private static void Drain(Func<bool> until = null)
        {
            for (int i = 0; i < 250 && until?.Invoke() != true; i++)
            {
                Looper.MainLooper.RunPending();
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void OpensOnLoginThenOnIndexOnceSignedIn()
        {
            // Set before Setup runs, so this run starts in a new data folder with no stored token.
            Environment.SetEnvironmentVariable("TOURISM_APP_DATA", Path.Combine(Path.GetTempPath(), "tourism-start-" + Guid.NewGuid().ToString("N")));
            var setup = new Setup();
            setup.PlatformInitialize(new Android.App.Application());
            setup.Initialize();

            // No stored token: Login, whose agreement link opens the agreement dialog.
            var first = new MainActivity();
            first.PerformLaunch(null);
            Drain();
            Assert.IsType<Login>(Assert.Single(first.SupportFragmentManager.Fragments));
            first.FindViewById<TextView>(Resource.Id.Login_agreement).PerformClick();
            Drain();
            Assert.Contains(first.SupportFragmentManager.Fragments, f => f is Login_Dialog);

            // A valid token stored in SQLite: Login moves on to Index.
            MyTokenResponseInfo token = null;
            // code-1 is the WeChat code of the user that the collection's fixture seeds, and the
            // error callback rethrows.
            AppBase.GetService<TokenService>().Login("code-1", t => token = t, e => throw e);
            Drain(() => token != null);
            var second = new MainActivity();
            second.PerformLaunch(null);
            Drain(() => second.SupportFragmentManager.Fragments.Any(f => f is tourism_android.View.Index));
            Assert.IsType<tourism_android.View.Index>(Assert.Single(second.SupportFragmentManager.Fragments));
        }
    }
}
