using NetCore;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 用户基本信息集合
    /// </summary>
    public class UserHomeInfo
    {
        /// <summary>
        /// 用户昵称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 用户头像
        /// </summary>
        public TempFileInfo HeadImage { get; set; }

        /// <summary>
        /// VIP类型 0：普通会员 1：黄v 2：蓝v
        /// </summary>
        public int VipType { get; set; }

        /// <summary>
        /// 等级
        /// </summary>
        public string Grade { get; set; }

        /// <summary>
        /// 成就
        /// </summary>
        public int AchievementCount { get; set; }

        /// <summary>
        /// 标签
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { get; set; }

        /// <summary>
        /// 城市
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        /// 点赞数
        /// </summary>
        public int LikeCount { get; set; }

        /// <summary>
        /// 粉丝数
        /// </summary>
        public int FansCount { get; set; }

        /// <summary>
        /// 关注数
        /// </summary>
        public int AttentionCount { get; set; }

        /// <summary>
        /// 收藏数
        /// </summary>
        public int CollectCount { get; set; }

        /// <summary>
        /// 是否实名认证
        /// </summary>
        public bool IsAuthentication { get; set; }

        /// <summary>
        /// 是否已经关注
        /// </summary>
        public bool IsFocusOn { get; set; }
    }
}
