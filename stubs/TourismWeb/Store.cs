// Stand-in for the tourism web server's data: users, sign-in sessions and what users follow,
// like and collect, kept in memory and seeded from seed.json or by the test that starts the server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Tourism.STD.Models.Token;

namespace TourismWeb
{
    public class User
    {
        public string UnionId { get; set; }
        public string OpenId { get; set; }
        /// <summary>The code the WeChat stand-in hands out for this user.</summary>
        public string WxCode { get; set; }
        public string AppleUserId { get; set; }
        public string Phone { get; set; }
        public string Name { get; set; }
        /// <summary>The avatar's path on the server.</summary>
        public string Pic { get; set; }
        public string Label { get; set; }
    }

    public class Session
    {
        public string UnionId { get; set; }
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        /// <summary>The client's signature, sent back in the "phoneapi" header.</summary>
        public string Sign { get; set; }
        public DateTime Expires { get; set; }
    }

    /// <summary>
    /// A failed call: answered with Status and the body {Code, Message}. Code 10001 is the login failure.
    /// </summary>
    public class ReplyException : Exception
    {
        public ReplyException(int code, string message, int status = 400) : base(message)
        {
            Code = code;
            Status = status;
        }

        public int Code { get; }
        public int Status { get; }

        public static ReplyException Login(string message) => new ReplyException(10001, message, 401);
    }

    public partial class Store
    {
        /// <summary>Seconds an access token lives.</summary>
        public int TokenLifetime { get; set; } = 7200;
        public List<User> Users { get; set; } = new List<User>();
        public List<Session> Sessions { get; set; } = new List<Session>();
        /// <summary>"unionId|kind|id" for each follow, like and collection.</summary>
        public HashSet<string> Marks { get; set; } = new HashSet<string>();

        public static Store Load(string path) => JsonSerializer.Deserialize<Store>(File.ReadAllText(path));

        /// <summary>Opens a session for the user (null: the sign-in failed).</summary>
        public Session SignIn(User user, string sign = null)
        {
            if (user == null)
                throw ReplyException.Login("登录失败,请重新登录");
            lock (this)
            {
                var session = new Session
                {
                    UnionId = user.UnionId,
                    AccessToken = Guid.NewGuid().ToString("N"),
                    RefreshToken = Guid.NewGuid().ToString("N"),
                    Sign = sign ?? Guid.NewGuid().ToString("N"),
                    Expires = DateTime.UtcNow.AddSeconds(TokenLifetime)
                };
                Sessions.Add(session);
                return session;
            }
        }

        /// <summary>Swaps the session of a refresh token for a new one; an unknown refresh token fails the login.</summary>
        public Session Refresh(string refreshToken)
        {
            lock (this)
            {
                var old = Sessions.FirstOrDefault(s => s.RefreshToken == refreshToken && refreshToken != null)
                    ?? throw ReplyException.Login("登录已过期,请重新登录");
                Sessions.Remove(old);
                return SignIn(Users.First(u => u.UnionId == old.UnionId), old.Sign);
            }
        }

        /// <summary>The user of a live access token; an unknown or expired one fails the login.</summary>
        public User UserOf(string accessToken)
        {
            lock (this)
            {
                var session = Sessions.FirstOrDefault(s => s.AccessToken == accessToken && s.Expires > DateTime.UtcNow)
                    ?? throw ReplyException.Login("登录已过期,请重新登录");
                return Users.First(u => u.UnionId == session.UnionId);
            }
        }

        /// <summary>Sets or clears a follow, like or collection mark; returns whether it is now set.</summary>
        public bool Mark(User user, string kind, string id, bool on)
        {
            lock (this)
            {
                var key = $"{user.UnionId}|{kind}|{id}";
                if (on)
                    Marks.Add(key);
                else
                    Marks.Remove(key);
                return Marks.Contains(key);
            }
        }

        public TokenResponseInfo TokenOf(Session session) => new TokenResponseInfo
        {
            AccessToken = session.AccessToken,
            RefreshToken = session.RefreshToken,
            ExpiresIn = TokenLifetime,
            TokenType = "Bearer"
        };
    }
}
