using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 打卡时间轴集合
    /// </summary>
    public class ClockForTimInfo
    {
        /// <summary>
        /// 打卡时间
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// 打卡详情
        /// </summary>
        public List<ClockDetailsInfo> ClockDetailsList { get; set; }
    }
}
