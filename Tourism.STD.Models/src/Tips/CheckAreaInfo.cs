/*
 * Area type used by CheckOutPutForTipsInfo; it has the same members as AreaInfo: base place
 * fields, track rows, travel time and distance.
 */
using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.Tips
{
    /// <summary>
    /// 行程地区
    /// </summary>
    public class CheckAreaInfo : AreaInfoBase
    {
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
