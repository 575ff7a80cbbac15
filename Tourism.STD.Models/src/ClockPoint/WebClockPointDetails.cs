using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.ClockPoint
{
    /// <summary>
    /// 打卡点详情
    /// </summary>
    public class WebClockPointDetails
    {
        /// <summary>
        /// 打卡点ID
        /// </summary>
        public string PointId { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public List<TempFileInfo> ImageList { get; set; }

        /// <summary>
        /// 状态集合
        /// </summary>
        public List<ClockStatusInfo> ClockStatusList { get; set; }
    }
}
