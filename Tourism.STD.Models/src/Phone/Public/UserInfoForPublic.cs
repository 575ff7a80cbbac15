namespace Tourism.STD.Models.Phone.Public
{
    /// <summary>
    /// Public profile summary for a user.
    /// </summary>
    public class UserInfoForPublic
    {
        public string UserImage { get; set; }
        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 是否大V false 大v，true不是大v
        /// </summary>
        public bool IsBigV { get; set; }
        /// <summary>
        /// 用户标签
        /// </summary>
        public string UserLabel { get; set; }
        /// <summary>
        /// 用户攻略
        /// </summary>
        public long UserStrategy { get; set; }
        /// <summary>
        /// 用户收藏
        /// </summary>
        public int UserCollection { get; set; }
    }
}
