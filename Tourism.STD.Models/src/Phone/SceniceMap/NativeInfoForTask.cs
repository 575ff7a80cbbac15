/*
 * Map task state for the scenic map. MapTaskInfoForStatus has flags for whether exploring has
 * started and finished, an end time kept as a string with a separate IsEndTime flag, and a list of
 * MapTaskInfo markers. Each marker has decimal coordinates, an id, an int state and type, an int
 * trigger radius and an image.
 */
using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    public class MapTaskInfoForStatus
    {
        /// <summary>
        /// 是否已经开始探索 true已经开始探索 false没有开始探索
        /// </summary>
        public bool ExploreStatus { get; set; }

        /// <summary>
        /// 探索的完成状态
        /// </summary>
        public bool ExploreCompleteStatus { get; set; }

        public string ExploreEndTime { get; set; }

        public bool IsEndTime { get; set; }

        /// <summary>
        /// 地图任务列表
        /// </summary>
        public List<MapTaskInfo> MapTaskList { get; set; }

    }

    public class MapTaskInfo
    {
        public decimal Lat { get; set; }
        public decimal Lng { get; set; }
        public string TaskId { get; set; }
        public int TaskState { get; set; }
        public int TaskType { get; set; }
        public int RadiusForTrigger { get; set; }
        public TempFileInfo TaskImage { get; set; }
    }
}
