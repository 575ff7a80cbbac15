/*
 * Map payload pairing a track, given as a list of coordinate points, with task trigger areas, each
 * a centre, radius, icon and task Id.
 */
using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Map
{
    public class TrackForTaskItem
    {
        /// <summary>
        /// 经纬度
        /// </summary>
        /// <value></value>
        public List<LngLatiItem> TrackLngLatiItem { get; set; }

        /// <summary>
        /// 触发任务范围
        /// </summary>
        public List<TaskScopeItem> TaskItem { get; set; }
    }
}
