using NetCore;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 贴贴信息类
    /// </summary>
    public class UserTipInfo
    {
        /// <summary>
        /// 贴贴Id
        /// </summary>
        public string TipsId { get; set; }

        /// <summary>
        /// 背景图片
        /// </summary>
        public TempFileInfoOfImage TipsBaImage { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string TipsTitle { get; set; }

        /// <summary>
        /// 贴贴介绍
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 贴贴地址
        /// </summary>
        public string TipsJourney { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string TipsTheme { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string CreataName { get; set; }

        /// <summary>
        /// VIP类型 0：普通会员 1：黄v 2：蓝v
        /// </summary>
        public int VipType { get; set; }

        /// <summary>
        /// 用户头像
        /// </summary>
        public TempFileInfo ProducerHeadImage { get; set; }

        /// <summary>
        /// 点赞数量
        /// </summary>
        public long LikeCount { get; set; }

        /// <summary>
        /// 消费
        /// </summary>
        public double TipsSpending { get; set; }
    }
}
