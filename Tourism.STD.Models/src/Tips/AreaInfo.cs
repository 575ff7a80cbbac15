using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.Tips
{
    /// <summary>
    /// 行程地区
    /// </summary>
    public class AreaInfo : AreaInfoBase
    {
        /// <summary>
        /// Stops in this area. The time and distance totals are separate fields and are not
        /// computed from the list.
        /// </summary>
        public List<TableOutputForTrackInfo> TableOutputForTrackInfos { set; get; }

        /// <summary>
        /// 时间
        /// </summary>
        public long TravelForTime { get; set; }

        /// <summary>
        /// 距离
        /// </summary>
        public long TravelForDistance { get; set; }
    }
}
