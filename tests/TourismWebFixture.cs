using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using MultiplePlatform;
using MultiplePlatform.Services;
using TourismEmbedded;
using TourismWeb;
using Xunit;

namespace Tourism.Tests
{
    /// <summary>
    /// Starts stubs/TourismWeb in-process on a free 127.0.0.1 port over a store seeded here, and
    /// points the API client at it.
    /// </summary>
    public sealed class TourismWebFixture : IAsyncLifetime
    {
        private WebApplication _app;

        public Store Store { get; } = new Store
        {
            Users =
            {
                new User { UnionId = "union-1", OpenId = "open-1", WxCode = "code-1", Phone = "13800000001" }
            }
        };

        public async Task InitializeAsync()
        {
            _app = Server.Build(Store, 0);
            await _app.StartAsync();
            ClientBase.BaseUrl = _app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
        }

        public async Task DisposeAsync()
        {
            await _app.DisposeAsync();
        }

        /// <summary>
        /// Fresh app services as the app sets them up (SQLite in a new data folder, token service,
        /// city service); disposing stops them and removes the folder.
        /// </summary>
        public IDisposable StartApp()
        {
            var dataDir = Path.Combine(Path.GetTempPath(), "tourism-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("TOURISM_APP_DATA", dataDir);
            AppBase.Init(services =>
            {
                services.AddSingleton<SqliteService>();
                services.AddSingleton(new TokenServiceOption { WriteLocal = true });
                services.AddSingleton<TokenService>();
                services.AddSingleton<CityService>();
            });
            return new AppScope(dataDir);
        }

        private sealed class AppScope : IDisposable
        {
            private readonly string _dataDir;

            public AppScope(string dataDir)
            {
                _dataDir = dataDir;
            }

            public void Dispose()
            {
                AppBase.GetService<TokenService>().Dispose();
                AppBase.GetService<SqliteService>().Destroy();
                Directory.Delete(_dataDir, true);
            }
        }
    }

    [CollectionDefinition("TourismWeb")]
    public class TourismWebCollection : ICollectionFixture<TourismWebFixture>
    {
    }
}
