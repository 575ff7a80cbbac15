namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 签到状态获取
    /// </summary>
    public class SignImmediatelyInfo
    {
        /// <summary>
        /// 状态
        /// </summary>
        public bool State { get; set; }

        /// <summary>
        /// 签到领取积分数
        /// </summary>
        public int SignInIntegral { get; set; }
    }
}
