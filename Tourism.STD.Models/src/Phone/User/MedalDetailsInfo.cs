using NetCore;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 勋章详细
    /// </summary>
    public class MedalDetailsInfo
    {
        /// <summary>
        /// 勋章图片
        /// </summary>
        public TempFileInfo MedalImage { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string MedalTitle { get; set; }

        /// <summary>
        /// 解锁日期
        /// </summary>
        public string MedalDate { get; set; }

        /// <summary>
        /// 介绍
        /// </summary>
        public string MedalContent { get; set; }
    }
}
