using NetCore;

namespace Tourism.STD.Models.ClockPoint
{
    /// <summary>
    /// 打卡点信息
    /// </summary>
    public class WebClockPointInfo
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
        public string Status { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        public TempFileInfoOfImage Image { get; set; }
    }
}
