// Stand-in for the Android host (the device and its launcher): starts the tourism web server replacement on
// 127.0.0.1 (port TOURISM_WEB_PORT, 0 = any free one; seed TOURISM_WEB_SEED), unless the setting TOURISM_API_BASE
// names a server already running, points the app at it, creates the application, runs Setup, launches MainActivity
// through its lifecycle and drains the main looper (Device). Then it reads commands from standard input, one a line
// (README), hands each to the device and prints the screen after it, until quit (or back when the app has no activity
// left).
using System;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using Launcher;

WebApplication web = null;
if (string.IsNullOrEmpty (Environment.GetEnvironmentVariable ("TOURISM_API_BASE"))) {
	var store = TourismWeb.Store.Load (Environment.GetEnvironmentVariable ("TOURISM_WEB_SEED") ?? Path.Combine (AppContext.BaseDirectory, "seed.json"));
	web = TourismWeb.Server.Build (store, int.Parse (Environment.GetEnvironmentVariable ("TOURISM_WEB_PORT") ?? "0"));
	await web.StartAsync ();
	TourismEmbedded.ClientBase.BaseUrl = web.Services.GetRequiredService<IServer> ().Features.Get<IServerAddressesFeature> ().Addresses.First ();
}

var device = Device.Launch ();
Console.Write (device.Print (false));

string line;
while ((line = Console.ReadLine ()) != null) {
	line = line.Trim ();
	if (line.Length == 0)
		continue;
	Console.WriteLine ("> " + line);
	if (line == "quit" || line == "back" && !device.Running)
		break;
	Console.Write (device.Do (line));
}
device.Close ();
if (web != null)
	await web.StopAsync ();

