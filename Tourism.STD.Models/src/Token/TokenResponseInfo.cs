/*
 * Holds identity, refresh and access tokens, ExpiresIn, token type and an error description;
 * UserInfoForWX keeps one as TokenInfo.
 */
namespace Tourism.STD.Models.Token
{
    /// <summary>
    /// WX请求Token的结果集
    /// </summary>
    public class TokenResponseInfo
    {
        public string IdentityToken { get; set; }
        public string RefreshToken { get; set; }
        public string AccessToken { get; set; }
        public int ExpiresIn { get; set; }
        public string TokenType { get; set; }
        public string ErrorDescription { get; set; }
    }
}
