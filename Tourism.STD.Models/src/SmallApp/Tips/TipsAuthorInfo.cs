using NetCore;

namespace Tourism.STD.Models.SmallApp.Tips
{
    /// <summary>
    /// Author card shown with a guide. The counts are long, so large totals of guides and likes
    /// still fit.
    /// </summary>
    public class TipSauthorInfo
    {
        /// <summary>
        /// 是否关注
        /// </summary>
        public bool Ismember { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string ProducerName { get; set; }

        /// <summary>
        /// 头像
        /// </summary>
        public TempFileInfo ProducerHeadImage { get; set; }

        /// <summary>
        /// 创建攻略数
        /// </summary>
        public long CreateTipsCount { get; set; }

        /// <summary>
        /// 创建点赞数
        /// </summary>
        public long CreateTipsLikeCount { get; set; }
    }
}
