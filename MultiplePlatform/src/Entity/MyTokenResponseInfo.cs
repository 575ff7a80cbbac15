using SQLite;

using System;

using Tourism.STD.Models.Token;

namespace MultiplePlatform.Entity
{
    /// <summary>
    /// 我们的 token 信息
    /// </summary>
    public class MyTokenResponseInfo : TokenResponseInfo
    {
        /// <summary>
        /// 唯一ID  在使用中不能为null
        /// </summary>
        [PrimaryKey]
        public string UnionId { get; set; }
        /// <summary>
        /// token 获得的时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 登录请求的签名 用来返回client 对应的标识
        /// </summary>
        public string Sign { get; set; }
        /// <summary>
        /// 是否过期
        /// </summary>
        public bool IsTimeOut
        {
            // Counts as expired 60 seconds early. Example: CreateTime 10:00:00 with ExpiresIn 7200
            // gives a cutoff of 11:59:00, and any time after that returns true.
            get
            {
                // 早60 秒过期  gettime+ 过期时间 比 现在时间 小 返回true
                var cutoff = CreateTime.AddSeconds(ExpiresIn - 60);
                if (DateTime.Now > cutoff)
                {
                    return true;
                }
                return false;
            }
        }
    }
    /// <summary>
    /// 扩展
    /// </summary>
    public static class MyTokenResponseInfoEx
    {
        /// <summary>
        /// 是否过期
        /// </summary>
        /// <param name="myToken"></param>
        /// <returns></returns>
        public static bool IsTimeOut(this MyTokenResponseInfo myToken)
        {
            // 当对象为空
            if (myToken.IsNull())
            {
                // A missing token counts as expired, so callers refresh or ask for a login instead
                // of using a null value.
                return true;
            }
            // 当过期时间已经到了 并且是需要刷新类型
            return myToken.IsTimeOut;
        }
    }
}
