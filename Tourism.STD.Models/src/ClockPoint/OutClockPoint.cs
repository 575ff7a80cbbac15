using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.ClockPoint
{
    /// <summary>
    /// 打卡点集合
    /// </summary>
    public class OutClockPoint
    {
        /// <summary>
        /// 打卡点集合
        /// </summary>
        public List<WebClockPointInfo> ClockPointList { get; set; }

        /// <summary>
        /// 状态集合
        /// </summary>
        public List<ClockStatusInfo> ClockStatusList { get; set; }

        /// <summary>
        /// 分页信息
        /// </summary>
        public PageInfo page { get; set; }
    }

    /// <summary>
    /// 审核状态集合
    /// </summary>
    public class ClockStatusInfo
    {

        /// <summary>
        /// 状态名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 状态码
        /// </summary>
        public int Status { get; set; }
    }
}
