using System;
using System.IO;
using System.Linq;
using Launcher;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using MultiplePlatform;
using MultiplePlatform.Services;
using TourismEmbedded;
using TourismWeb;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tourism.Tests
{
    /// <summary>
    /// The app on a new device, as the launcher runs it: the server replacement in-process over a fresh store from
    /// seed.json, fresh data folders, the launcher's Device; signed in through Login and WeChat unless told not to.
    /// Do runs one of the launcher's commands and keeps the screen it shows.
    /// </summary>
    public sealed class Phone : IDisposable
    {
        private readonly WebApplication _web;
        private readonly string _baseUrl = ClientBase.BaseUrl;
        private readonly string _dataDir = Path.Combine(Path.GetTempPath(), "tourism-phone-" + Guid.NewGuid().ToString("N"));

        public Phone(bool signIn = true, string wxCode = "wx-code-1001")
        {
            Store = Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));
            _web = Server.Build(Store, 0);
            _web.StartAsync().GetAwaiter().GetResult();
            ClientBase.BaseUrl = _web.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            Environment.SetEnvironmentVariable("TOURISM_APP_DATA", Path.Combine(_dataDir, "files"));
            Environment.SetEnvironmentVariable("TOURISM_WX_CODE", wxCode);
            Android.Content.Context.DataRoot = Path.Combine(_dataDir, "android");
            Device = Device.Launch();
            Screen = Device.Print(false);
            if (signIn)
            {
                Do("tap \"微信登录\"");
                Do("tap \"我同意\"");
            }
        }

        public Store Store { get; }

        public Device Device { get; }

        public string Screen { get; private set; }

        public string Do(string command) => Screen = Device.Do(command);

        public void Dispose()
        {
            Device.Close();
            AppBase.GetService<SqliteService>().Destroy();
            _web.StopAsync().GetAwaiter().GetResult();
            ClientBase.BaseUrl = _baseUrl;
            Directory.Delete(_dataDir, true);
        }
    }
}
