// Stand-in for the tourism web server: the PhoneApi endpoints the app calls so far, each doing its
// work on the Store. One pattern: POST /PhoneApi/{Client}/{Method}, simple arguments from the query,
// a model from the JSON body, the answer an InfoModel; a failure answers {Code, Message}.
using System;
using System.Linq;
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Tourism.STD.Models;
using Tourism.STD.Models.Phone.Public;
using Tourism.STD.Models.Users;

namespace TourismWeb
{
    public static partial class Server
    {
        /// <summary>
        /// The server on 127.0.0.1:port (0 takes a free port) over the store.
        /// </summary>
        public static WebApplication Build(Store store, int port)
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseKestrel(o => o.Listen(IPAddress.Loopback, port));
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var app = builder.Build();
            app.Use(async (http, next) =>
            {
                try
                {
                    await next(http);
                }
                catch (ReplyException e)
                {
                    http.Response.StatusCode = e.Status;
                    await http.Response.WriteAsJsonAsync(new { e.Code, e.Message });
                }
            });
            var api = app.MapGroup("/PhoneApi");

            // Login: a sign-in answers the user with a token, and the client's signature in the "phoneapi" header.
            api.MapPost("/Login/PullUserId", ([FromQuery] string code, HttpResponse response) =>
                SignedIn(store, store.SignIn(store.Users.FirstOrDefault(u => code != null && u.WxCode == code)), response));
            api.MapPost("/Login/LoginForApple", ([FromQuery] string userId, HttpResponse response) =>
                SignedIn(store, store.SignIn(store.Users.FirstOrDefault(u => userId != null && u.AppleUserId == userId)), response));
            api.MapPost("/Login/RefreshToken", ([FromQuery] string refreshToken, HttpResponse response) =>
            {
                var session = store.Refresh(refreshToken);
                response.Headers["phoneapi"] = session.Sign;
                return Reply(store.TokenOf(session));
            });

            // The signed-in user's calls: the bearer token names the user.
            api.MapPost("/User/IsBindCellPhone", (HttpRequest request) =>
                Reply(!string.IsNullOrEmpty(UserOf(store, request).Phone)));
            api.MapPost("/Public/Attention", (InputAttentionModel model, HttpRequest request) =>
                Reply(store.Mark(UserOf(store, request), "attention", model.FocusOnId, model.Type)));
            api.MapPost("/Public/UsersLiker", (UsersCollectModel model, HttpRequest request) =>
                Reply(store.Mark(UserOf(store, request), "like" + model.Type, model.ThumbId, model.IsBool)));
            api.MapPost("/Public/EnshrineData", (InputEnshrineDataModel model, HttpRequest request) =>
                Reply(store.Mark(UserOf(store, request), "collect" + model.DataType, model.Dataid, model.IsCollection)));
            MapSocial(api, store);
            MapAccount(api, store);
            MapTips(api, store);
            MapProfile(api, store);
            MapScenice(api, store);
            MapHome(api, store);
            MapExplore(api, store);
            MapEggs(api, store);
            MapClockPoint(api, store);
            MapMapScenic(api, store);
            return app;
        }

        private static InfoModel<T> Reply<T>(T data) => new InfoModel<T> { Data = data };

        private static User UserOf(Store store, HttpRequest request)
        {
            var authorization = request.Headers.Authorization.ToString();
            return store.UserOf(authorization.StartsWith("Bearer ") ? authorization.Substring(7) : null);
        }

        private static InfoModel<UserInfoForWX> SignedIn(Store store, Session session, HttpResponse response)
        {
            response.Headers["phoneapi"] = session.Sign;
            var user = store.Users.First(u => u.UnionId == session.UnionId);
            return Reply(new UserInfoForWX { UnionId = user.UnionId, OpenId = user.OpenId, TokenInfo = store.TokenOf(session) });
        }
    }
}
