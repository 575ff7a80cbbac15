using System;

namespace Tourism.STD.Models.App
{
    /// <summary>
    /// Time window for the statistics query, bounded by BeginTime and EndTime.
    /// </summary>
    public class InputAppForStatisticalModel
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
    }
}
