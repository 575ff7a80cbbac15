using NetCore;

namespace Tourism.STD.Models.SmallApp.User
{
    /// <summary>
    /// Not the same type as the empty Users.UserInfo. Sex is a string holding 0 or 1 per its
    /// comment, whereas EditInputForUser uses an int Sex. The counts are ints that default to 0.
    /// </summary>
    public class UserInfo
    {
        /// <summary>
        /// 头像
        /// </summary>
        public TempFileInfo ImgUrl { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 0男 1女
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public int Integral { get; set; }
        /// <summary>
        /// 等级
        /// </summary>
        public string LevelTitle { get; set; }
        /// <summary>
        /// 足迹数
        /// </summary>
        public int FootprintCount { get; set; }
        /// <summary>
        /// 奖牌数
        /// </summary>
        public int MedalCont { get; set; }
        /// <summary>
        /// 成就数
        /// </summary>
        public int AchievemenCount { get; set; }
        /// <summary>
        /// 最新足迹
        /// </summary>
        public NewFootprint NewFootprint { get; set; }
    }
}
