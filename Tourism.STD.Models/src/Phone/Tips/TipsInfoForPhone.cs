using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Tip summary for the phone. Reading, liker and comment counts are long, while TipsDetailApp
    /// sends the same counts as int.
    /// </summary>
    public class TipsInfoForPhone
    {
        /// <summary>
        /// 攻略Id
        /// </summary>
        public string TipsId { get; set; }

        /// <summary>
        /// 攻略背景图片
        /// </summary>
        public TempFileInfo TipsBaImage { get; set; }

        /// <summary>
        /// 攻略标题
        /// </summary>
        public string TipsTitle { get; set; }

        /// <summary>
        /// 攻略概括
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// 攻略历程
        /// </summary>
        public string TipsJourney { get; set; }

        /// <summary>
        /// 攻略距离
        /// </summary>
        public string TipsDistance { get; set; }

        /// <summary>
        /// 攻略制作人
        /// </summary>
        public string CreataName { get; set; }

        /// <summary>
        /// 是否收藏过
        /// </summary>
        public bool IsCollect { get; set; }

        /// <summary>
        /// 是否是会员
        /// </summary>
        public bool Ismember { get; set; }

        /// <summary>
        /// 制作人头像
        /// </summary>
        public TempFileInfo ProducerHeadImage { get; set; }

        /// <summary>
        /// 攻略阅读量
        /// </summary>
        public long TipsReading { get; set; }

        /// <summary>
        /// 攻略点赞
        /// </summary>
        public long TipsLiker { get; set; }

        /// <summary>
        /// 攻略评论数
        /// </summary>
        public long TipsComment { get; set; }

        /// <summary>
        /// 攻略支出
        /// </summary>
        public double TipsSpending { get; set; }
    }
}
