using NetCore;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 用户信息
    /// </summary>
    public class UsersInfo
    {
        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 用户头像
        /// </summary>
        public TempFileInfo UserImageUrl { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public int Sex { get; set; }

        /// <summary>
        /// 用户等级
        /// </summary>
        public int UserLeve { get; set; }

        /// <summary>
        /// 勋章
        /// </summary>
        public int UserMedal { get; set; }

        /// <summary>
        /// 当日是否签到
        /// </summary>
        public bool IsSignIn { get; set; }

        /// <summary>
        /// 当前总积分
        /// </summary>
        public int UserIntegral { get; set; }

        /// <summary>
        /// 到过的限流数
        /// </summary>
        public int UserFootNum { get; set; }

        /// <summary>
        /// 已获取打卡点数
        /// </summary>
        public int UserPointNum { get; set; }

        /// <summary>
        /// 是否已关注    true:已关注   false:未关注
        /// </summary>
        public bool IsFocusOn { get; set; }
    }
}
