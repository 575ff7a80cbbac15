using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Tourism.STD.Models;
using Tourism.STD.Models.Token;
using Tourism.STD.Models.Users;

namespace TourismEmbedded.TourismWeb
{
    /// <summary>
    /// 登录: PhoneApi/Login/*. The sign-in replies carry the client's signature in the "phoneapi" header.
    /// </summary>
    public class ClientForPhoneApiLogin : ClientBase
    {
        public ClientForPhoneApiLogin(HttpClient httpClient) : base(httpClient)
        {
        }

        /// <summary>
        /// 微信登录: exchanges the WeChat code for the user and a token.
        /// </summary>
        public Task<InfoModel<UserInfoForWX>> PullUserIdAsync(string code, CancellationToken cancellationToken = default) => PostAsync<InfoModel<UserInfoForWX>>(new { code }, null, cancellationToken);

        /// <summary>
        /// 苹果登录
        /// </summary>
        public Task<InfoModel<UserInfoForWX>> LoginForAppleAsync(string userId, string token, string authorizationCode, CancellationToken cancellationToken = default) => PostAsync<InfoModel<UserInfoForWX>>(new { userId, token, authorizationCode }, null, cancellationToken);

        /// <summary>
        /// 刷新token
        /// </summary>
        public Task<InfoModel<TokenResponseInfo>> RefreshTokenAsync(string refreshToken, CancellationToken cancellationToken = default) => PostAsync<InfoModel<TokenResponseInfo>>(new { refreshToken }, null, cancellationToken);
    }
}
