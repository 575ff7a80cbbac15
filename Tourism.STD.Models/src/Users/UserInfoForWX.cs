using NetCore;
using Tourism.STD.Models.Token;

namespace Tourism.STD.Models.Users
{
    /// <summary>
    /// Mini-app login data: ids, share code and tokens for one user.
    /// </summary>
    public class UserInfoForWX
    {
        /// <summary>
        /// 微信的openId
        /// </summary>
        public string OpenId { get; set; }
        /// <summary>
        /// 获取到手掌码调用微信登录的code
        /// </summary>
        public string CodeId { get; set; }
        /// <summary>
        /// 开放平台统一Id
        /// </summary>
        public string UnionId { get; set; }

        /// <summary>
        /// 分享的二维码
        /// </summary>
        public TempFileInfo QrCode { get; set; }

        /// <summary>
        /// 在后台接口中传的不能为NULL 要么FalSE   o(╥﹏╥)o
        /// </summary>
        public string AccessToken { get; set; }


        /// <summary>
        /// token信息
        /// </summary>
        public TokenResponseInfo TokenInfo { get; set; }

        /// <summary>
        /// Kept apart from AccessToken and TokenInfo; it has no doc comment, so check callers
        /// before reusing it.
        /// </summary>
        public string SessionKey { get; set; }
    }
}
