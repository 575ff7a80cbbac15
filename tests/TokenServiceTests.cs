/*
 * Tests the token service, its HTTP helpers and the city service against the in-process web stub
 * that all tests in the collection share. Each token test starts fresh app services with StartApp
 * and disposes them at the end. The helpers wait by pumping the main looper every 10 ms until a
 * callback has fired or a task has completed, and they fail the test after 30 s. SignIn calls
 * Login, AskToken asks for a token through the extension method, and Stored reads the saved token
 * row. The fixture's Store is the server's own data, so a test reads it under its lock and puts
 * back any setting it changes.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using MultiplePlatform;
using MultiplePlatform.Entity;
using MultiplePlatform.Services;
using MultiplePlatform.Tool;
using TourismEmbedded;
using TourismEmbedded.TourismWeb;
using Xunit;

namespace Tourism.Tests
{
    /// <summary>
    /// MultiplePlatform's token service and HTTP helpers against the server replacement, and its city service.
    /// </summary>
    [Collection("TourismWeb")]
    public class TokenServiceTests
    {
        private readonly TourismWebFixture _web;

        public TokenServiceTests(TourismWebFixture web)
        {
            _web = web;
        }

        /// <summary>
        /// Runs the app's main looper until the condition holds (30 s at most).
        /// </summary>
        private static void RunUntil(Func<bool> done)
        {
            var end = DateTime.Now.AddSeconds(30);
            // The condition is checked before each pass, so a condition that already holds returns
            // without touching the looper.
            while (!done() && DateTime.Now < end)
            {
                Looper.MainLooper.RunPending();
                Thread.Sleep(10);
            }
            // Asserting after the loop makes a timeout fail the test instead of returning with
            // neither result set.
            Assert.True(done());
        }

        private static (MyTokenResponseInfo token, Exception error) SignIn(string code)
        {
            MyTokenResponseInfo token = null;
            Exception error = null;
            AppBase.GetService<TokenService>().Login(code, t => token = t, e => error = e);
            // Either callback ends the wait, so the caller checks which of the two was set.
            RunUntil(() => token != null || error != null);
            return (token, error);
        }

        private static (MyTokenResponseInfo token, Exception error) AskToken()
        {
            MyTokenResponseInfo token = null;
            Exception error = null;
            // The extension method is called on a throwaway object, and the token callback returns
            // a completed task.
            new object().CallTokenServiceForFunction(t => { token = t; return Task.CompletedTask; }, e => error = e);
            RunUntil(() => token != null || error != null);
            return (token, error);
        }

        private static MyTokenResponseInfo Stored(string unionId)
        {
            // Find looks up by primary key, here the union id, and gives null when there is no
            // row.
            var task = AppBase.GetService<SqliteService>().CreateConnection(db => db.Find<MyTokenResponseInfo>(unionId));
            RunUntil(() => task.IsCompleted);
            return task.Result;
        }

        [Fact]
        public void SignInWithCodeStoresTokenAndHandsItToCaller()
        {
            using var app = _web.StartApp();

            var (signedIn, error) = SignIn("code-1");

            Assert.Null(error);
            Assert.Equal("union-1", signedIn.UnionId);
            // The server uses the same Store, so the sessions are read under its lock.
            lock (_web.Store)
                Assert.Equal(signedIn.Sign, _web.Store.Sessions.Single(s => s.AccessToken == signedIn.AccessToken).Sign);
            Assert.Equal(signedIn.RefreshToken, Stored("union-1").RefreshToken);
            Assert.Equal(signedIn.AccessToken, AskToken().token.AccessToken);
        }

        [Fact]
        public void ATokenTheDatabaseCannotHoldStillServesThisRun()
        {
            using var app = _web.StartApp();
            var refused = AppBase.GetService<SqliteService>().CreateConnection(db =>
            {
                db.CreateTable<MyTokenResponseInfo>();
                // The trigger aborts every insert into the token table. Saving the token therefore
                // fails while sign-in still succeeds, and the test checks that the token is still
                // handed out.
                return db.Execute("CREATE TRIGGER refuse BEFORE INSERT ON MyTokenResponseInfo BEGIN SELECT RAISE(ABORT, 'disk full'); END");
            });
            // The trigger must exist before sign-in tries to save the token.
            RunUntil(() => refused.IsCompleted);

            var (signedIn, error) = SignIn("code-1");

            Assert.Null(error);
            Assert.Null(Stored("union-1"));
            Assert.Equal(signedIn.AccessToken, AskToken().token.AccessToken);
        }

        [Fact]
        public async Task ExpiredTokenIsRefreshedForWaitingCaller()
        {
            using var app = _web.StartApp();
            // The lifetime is 70 s, so the token goes stale well within RunUntil's 30 s limit.
            _web.Store.TokenLifetime = 70;
            try
            {
                // No token yet: the caller is sent to sign in.
                Assert.True(AskToken().error.ExceptionOfLogin());
                var (signedIn, _) = SignIn("code-1");

                // The client counts a token expired 60 s early, so this one is stale 10 s after
                // sign-in, after the service's next pass (every 5 s) has gone well.
                RunUntil(() => signedIn.IsTimeOut());
                var (refreshed, error) = AskToken();

                Assert.Null(error);
                Assert.NotEqual(signedIn.AccessToken, refreshed.AccessToken);
                Assert.Equal(signedIn.Sign, refreshed.Sign);
                // A refresh replaces the refresh token, so the saved row no longer holds the one
                // from sign-in.
                Assert.NotEqual(signedIn.RefreshToken, Stored("union-1").RefreshToken);
                // The used refresh token is gone from the server.
                var login = new ClientForPhoneApiLogin(new HttpClient());
                var used = await Assert.ThrowsAsync<ApiException>(() => login.RefreshTokenAsync(signedIn.RefreshToken));
                Assert.True(used.ExceptionOfLogin());
            }
            finally
            {
                // The fixture is shared by the collection, so the default lifetime is put back
                // even when an assertion fails.
                _web.Store.TokenLifetime = 7200;
            }
        }

        [Fact]
        public async Task FailedSignInAndUnknownTokenAreLoginFailures()
        {
            using var app = _web.StartApp();

            var (token, error) = SignIn("no-such-code");

            Assert.Null(token);
            Assert.Equal(10001, Assert.IsType<ApiException>(error).AjaxInfo.Code);
            Assert.True(error.ExceptionOfLogin());
            // Builds a client that sends a token the server never issued.
            var forged = new MyTokenResponseInfo { AccessToken = "forged" }.CreateClient<ClientForPhoneApiUser>();
            Assert.True((await Assert.ThrowsAsync<ApiException>(() => forged.IsBindCellPhoneAsync())).ExceptionOfLogin());
            // An empty code fails before the server, and is no login failure.
            var (_, empty) = SignIn("");
            Assert.False(empty.ExceptionOfLogin());
        }

        [Fact]
        public void CityServiceReadsZeroWithoutCityAndNotifiesEverySet()
        {
            var city = new CityService();
            var notified = 0;
            city.Notify += (s, e) => notified++;

            // With no city set, the coordinates read zero and the codes read null.
            Assert.Equal((0d, 0d, null, null), (city.Lat, city.Lng, city.AdCode, city.Name));
            var info = new CityServiceInfo { Name = "杭州", AdCode = "330100", Lat = 30.27, Lng = 120.15 };
            city.CityInfo = info;
            city.CityInfo = info;
            // Setting the same value twice and then null raises Notify each time, which gives 3.
            city.CityInfo = null;

            Assert.Equal(3, notified);
            // After null, Lat reads 0 again.
            Assert.Equal(0d, city.Lat);
            city.CityInfo = info;
            Assert.Equal((30.27, 120.15, "330100", "杭州"), (city.Lat, city.Lng, city.AdCode, city.Name));
        }
    }
}
