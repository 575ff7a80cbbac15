using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 连续签到实体
    /// </summary>
    public class SignlnInfo
    {
        /// <summary>
        /// 连续签到集合
        /// </summary>
        public List<ContinuouslSignIn> ContinuouslSignInList { get; set; }

        /// <summary>
        /// 已获取总积分
        /// </summary>
        public int UserIntegral { get; set; }

        /// <summary>
        /// 实名制附赠积分
        /// </summary>
        public int RealNameReward { get; set; }

        /// <summary>
        /// 打卡点附赠积分
        /// </summary>
        public int PointReward { get; set; }

        /// <summary>
        /// 邀请好友附赠积分
        /// </summary>
        public int InvitationReward { get; set; }
    }

    /// <summary>
    /// 连续签到实体类
    /// </summary>
    public class ContinuouslSignIn
    {
        /// <summary>
        /// 领取积分数
        /// </summary>
        public int SignInIntegral { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public string SignInDay { get; set; }

        /// <summary>
        /// 日期是否为当天
        /// </summary>
        public bool IsCurrent { get; set; }
    }
}
