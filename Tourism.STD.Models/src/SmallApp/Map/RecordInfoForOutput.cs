/*
 * Response pairing a timeline of RecordItem entries with RecordScenicSpotItem entries, each giving
 * a scenic area's level, name and date.
 */
using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Map
{
    public class RecordInfoForOutput
    {
        /// <summary>
        /// 时间轴
        /// </summary>
        /// <value></value>
        public List<RecordItem> RecordList { get; set; }

        /// <summary>
        /// 月亮
        /// </summary>
        public List<RecordScenicSpotItem> RecordScenicSpot { get; set; }
    }
}
