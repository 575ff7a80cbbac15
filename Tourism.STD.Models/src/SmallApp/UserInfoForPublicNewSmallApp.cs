using NetCore;

namespace Tourism.STD.Models.SmallApp
{
    /// <summary>
    /// 其他人的用户信息模型
    /// </summary>
    public class UserInfoForPublicNewSmallApp
    {
        /// <summary>
        /// 用户头像
        /// </summary>
        public TempFileInfo UserImage { get; set; }
        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 是否是大V用户
        /// </summary>
        public bool IsBigV { get; set; }
        /// <summary>
        /// 用户标签
        /// </summary>
        public string UserLabel { get; set; }
        /// <summary>
        /// 用户攻略数
        /// </summary>
        public long UserStrategy { get; set; }
        /// <summary>
        /// 用户收藏数
        /// </summary>
        public int UserCollection { get; set; }
    }
}
