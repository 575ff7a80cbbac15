// Stand-in for the tourism web server, run as a program: seeded from TOURISM_WEB_SEED (default
// seed.json beside it), listening on 127.0.0.1:TOURISM_WEB_PORT (default 5080).
using System;
using System.IO;
using TourismWeb;

var store = Store.Load(Environment.GetEnvironmentVariable("TOURISM_WEB_SEED") ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));
var port = int.Parse(Environment.GetEnvironmentVariable("TOURISM_WEB_PORT") ?? "5080");
await Server.Build(store, port).RunAsync();
