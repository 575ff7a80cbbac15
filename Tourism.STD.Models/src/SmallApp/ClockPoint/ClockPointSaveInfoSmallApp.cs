namespace Tourism.STD.Models.SmallApp.ClockPoint
{
    /// <summary>
    /// 发布打卡点内容输出
    /// </summary>
    public class ClockPointSaveInfoSmallApp
    {
        /// <summary>
        /// 打卡ID
        /// </summary>
        public string PointId { get; set; }
        /// <summary>
        /// 发放数量
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 经验数
        /// </summary>
        public int Exp { get; set; }
    }
}
