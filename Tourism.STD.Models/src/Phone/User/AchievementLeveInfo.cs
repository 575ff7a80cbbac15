using NetCore;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 等级信息
    /// </summary>
    public class AchievementLeveInfo
    {
        /// <summary>
        /// 成就名称
        /// </summary>
        public string Achievement { get; set; }

        /// <summary>
        /// 成就说明
        /// </summary>
        public TempFileInfo AchievementImage { get; set; }
    }
}
