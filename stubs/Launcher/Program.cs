// Stand-in for the Android host (the device and its launcher): starts the tourism web server replacement on
// 127.0.0.1 (port TOURISM_WEB_PORT, 0 = any free one; seed TOURISM_WEB_SEED), points the app at it, creates the
// application, runs Setup, launches MainActivity through its lifecycle, drains the main looper and prints what
// is on the screen: the fragments shown and their views with ids and texts.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Looper = Android.OS.Looper;
using Android.Views;
using Android.Widget;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;

var store = TourismWeb.Store.Load(Environment.GetEnvironmentVariable("TOURISM_WEB_SEED") ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));
var web = TourismWeb.Server.Build(store, int.Parse(Environment.GetEnvironmentVariable("TOURISM_WEB_PORT") ?? "0"));
await web.StartAsync();
TourismEmbedded.ClientBase.BaseUrl = web.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();

var setup = new tourism_android.Setup();
setup.PlatformInitialize(new Android.App.Application());
setup.Initialize();
var activity = new tourism_android.MainActivity();
activity.PerformLaunch(null);
for (int i = 0; i < 100; i++)
{
    Looper.MainLooper.RunPending();
    Thread.Sleep(20);
}

Console.WriteLine("fragments: " + string.Join(", ", activity.SupportFragmentManager.Fragments.Select(f => f.GetType().Name)));
Print(activity.Window.DecorView, "");
await web.StopAsync();

static void Print(View view, string indent)
{
    Console.WriteLine($"{indent}{view.GetType().Name} id={view.Id}{(view is TextView text ? $" text=\"{text.Text}\"" : "")}");
    if (view is ViewGroup group)
        for (int i = 0; i < group.ChildCount; i++)
            Print(group.GetChildAt(i), indent + "  ");
}
