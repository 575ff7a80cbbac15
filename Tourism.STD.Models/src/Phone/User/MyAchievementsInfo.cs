using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 我的成就
    /// </summary>
    public class MyAchievementsInfo
    {
        /// <summary>
        /// 已获得徽章数
        /// </summary>
        public int AcquireMedal { get; set; }

        /// <summary>
        /// 已获得积分数
        /// </summary>
        public int AcquireIntegral { get; set; }

        /// <summary>
        /// 已获打卡点数
        /// </summary>
        public int PointAdress { get; set; }

        /// <summary>
        /// 还需徽章数
        /// </summary>
        public int NeedMedal { get; set; }

        /// <summary>
        /// 还需积分数
        /// </summary>
        public int NeedIntegral { get; set; }

        /// <summary>
        /// 还需打卡点数
        /// </summary>
        public int NeedPointAdress { get; set; }

        /// <summary>
        /// 已获得成就
        /// </summary>
        public string NextAchievement { get; set; }

        /// <summary>
        /// 成就名称
        /// </summary>
        public string Achievement { get; set; }

        /// <summary>
        /// 成就说明
        /// </summary>
        public TempFileInfo AchievementImage { get; set; }

        /// <summary>
        /// 勋章等级
        /// </summary>
        public string AchievementText { get; set; }

        /// <summary>
        /// 用户勋章及奖旗等级集合
        /// </summary>
        public List<AchievementLeveInfo> AchievementLeveLiSt { get; set; }
    }
}
