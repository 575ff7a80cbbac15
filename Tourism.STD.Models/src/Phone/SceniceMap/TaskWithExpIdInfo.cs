using System.Collections.Generic;
using NetCore;
using Tourism.STD.Models.Phone.Index;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    /// <summary>
    /// Exploration detail with its task list and each task's completion state.
    /// </summary>
    public class TaskWithExpIdInfo
    {

        /// <summary>
        /// 探索图片
        /// </summary>
        public TempFileInfo ExploreImage { get; set; }

        /// <summary>
        /// 探索地图
        /// </summary>
        public bool ExploreStatus { get; set; }

        /// <summary>
        /// Longer description of the exploration.
        /// </summary>
        public string ExploreDetails { get; set; }

        /// <summary>
        /// 探索名称
        /// </summary>
        public string ExploreTitle { get; set; }

        public string ExploreId { get; set; }

        /// <summary>
        /// 难度
        /// </summary>
        public string Difficulty { get; set; }

        /// <summary>
        /// 任务个数
        /// </summary>
        public int TaskCount { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public int Integral { get; set; }

        /// <summary>
        /// One entry per task in the exploration, each with a summary and a done flag.
        /// </summary>
        public List<ExploreForTaskInfo> ExploreForTaskList { get; set; }
        
    }

    /// <summary>
    /// Task summary with a completion flag.
    /// </summary>
    public class ExploreForTaskInfo 
    {
        /// <summary>
        /// 探索任务简介
        /// </summary>
        public string Synopsis { get; set; }

        /// <summary>
        /// 完成状态 false未完成，true完成
        /// </summary>
        public bool TaskStatus { get; set; }

    }
}
