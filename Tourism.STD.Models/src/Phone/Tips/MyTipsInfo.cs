using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Row in the my-tips list. TipsDay is a long and TipsSpending a double, while other models use
    /// int for days. Status is a string, so its draft values are not fixed by this type.
    /// </summary>
    public class MyTipsInfo
    {
        /// <summary>
        /// 攻略Id
        /// </summary>
        public string TipsId { get; set; }

        /// <summary>
        /// 攻略标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 背景图
        /// </summary>
        public TempFileInfoOfImage BgImageList { get; set; }

        /// <summary>
        /// 行程天数
        /// </summary>
        public long TipsDay { get; set; }

        /// <summary>
        /// 攻略支出
        /// </summary>
        public double TipsSpending { get; set; }
        
        /// <summary>
        /// 攻略主题
        /// </summary>
        public string TipsTheme { get; set; }

        /// <summary>
        /// 点赞数
        /// </summary>
        public int LikeNumber { get; set; }

        /// <summary>
        /// 草稿状态
        /// </summary>
        public string Status { get; set; }
    }
}
