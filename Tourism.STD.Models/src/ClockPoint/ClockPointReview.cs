namespace Tourism.STD.Models.ClockPoint
{
    /// <summary>
    /// 打卡审核
    /// </summary>
    public class ClockPointReview
    {
        /// <summary>
        /// 打卡id
        /// </summary>
        public string PointId { get; set; }


        /// <summary>
        /// 审核状态
        /// </summary>
        public int Status { get; set; }
    }
}
