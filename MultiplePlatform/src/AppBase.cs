using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace MultiplePlatform
{
    /// <summary>
    /// The app's services (Microsoft.Extensions.DependencyInjection): filled once at start by Init,
    /// read through GetService and Logger. The app's MvvmCross application derives from it.
    /// </summary>
    public class AppBase : MvvmCross.ViewModels.MvxApplication
    {
        private static IServiceProvider _services;

        /// <summary>
        /// Builds the services: logging, the named HttpClients ("apitoken" for the API, "image" for
        /// pictures, the latter based at the API's address), then what configure adds.
        /// </summary>
        public static void Init(Action<IServiceCollection> configure)
        {
            var services = new ServiceCollection();
            services.AddLogging();
            services.AddHttpClient("apitoken");
            services.AddHttpClient("image", client => client.BaseAddress = new Uri(TourismEmbedded.ClientBase.BaseUrl));
            configure?.Invoke(services);
            _services = services.BuildServiceProvider();
        }

        public static T GetService<T>()
        {
            return _services.GetService<T>();
        }

        public static ILogger<T> Logger<T>()
        {
            return GetService<ILogger<T>>();
        }

        public static ILogger Logger()
        {
            return GetService<ILoggerFactory>().CreateLogger("App");
        }
    }
}
