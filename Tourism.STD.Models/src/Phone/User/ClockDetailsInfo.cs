using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 打卡详细信息集合
    /// </summary>
    public class ClockDetailsInfo
    {
        /// <summary>
        /// 城市评论
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        /// 城市介绍
        /// </summary>
        public string CityAddress { get; set; }

        /// <summary>
        /// 评论
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public List<TempFileInfoOfImage> ImageList { get; set; }
    }
}
