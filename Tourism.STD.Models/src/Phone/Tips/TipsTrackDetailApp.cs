/*
 * Combines one OverviewInfo and one DayListInfo into a single result; despite their List suffixes,
 * both properties hold single objects.
 */
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    public class TipsTrackDetailApp
    {
        /// <summary>
        /// 概述列表
        /// </summary>
        public OverviewInfo OverviewsList { get; set; }

        /// <summary>
        /// 行程列表
        /// </summary>
        public DayListInfo DayListList { get; set; }
    }
}
