using NetCore;

namespace Tourism.STD.Models.Tips
{
    /// <summary>
    /// Row view of a stop; unlike the edit output, it has no Range checks on Day, Lat or Lng.
    /// </summary>
    public class TableOutputForTrackInfo : EditInputForTrackInfo
    {
        /// <summary>
        /// 图片
        /// </summary>
        public TempFileInfo Image { get; set; }
        /// <summary>
        /// 消费
        /// </summary>
        public string Spending { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string DescripOfSpending { get; set; }
        /// <summary>
        /// 天
        /// </summary>
        public short Day { get; set; }
        /// <summary>
        /// 行程距离
        /// </summary>
        public long TravelForDistance { get; set; }
        /// <summary>
        /// 时间点
        /// </summary>
        public string TimePoint { get; set; }

        public string Addr { get; set; }

        /// <summary>
        /// Nothing validates these decimals, so unset coordinates arrive as 0.
        /// </summary>
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }

        public string Remarks { get; set; }
    }
}
