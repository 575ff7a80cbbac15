using System;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    /// <summary>
    /// A user's progress and standing in an exploration.
    /// </summary>
    public class TaskForUserCompleteInfo
    {
        /// <summary>
        /// 任务完成状态 0完成 1进行中
        /// </summary>
        public string TaskStatus { get; set; }
        /// <summary>
        /// 共同任务人数
        /// </summary>
        public int TaskPersonNum { get; set; }
        /// <summary>
        /// 任务排名
        /// </summary>
        public string TaskRank { get; set; }
        /// <summary>
        /// 正在进行任务
        /// </summary>
        public int TaskRuningNum { get; set; }
        /// <summary>
        /// 任务总数量
        /// </summary>
        public int TaskTotalNum { get; set; }
        /// <summary>
        /// 完成任务数量
        /// </summary>
        public int TaskOverNum { get; set; }
        /// <summary>
        /// 任务总积分
        /// </summary>
        public int TaskTotalIntegral { get; set; }

        /// <summary>
        /// 获得的积分
        /// </summary>
        public int TaskIntegral { get; set; }

        /// <summary>
        /// 收藏总数
        /// </summary>
        public int CollectionTotalNum { get; set; }

        /// <summary>
        /// 获得收藏
        /// </summary>
        public int CollectionNum { get; set; }
        /// <summary>
        /// 探索进度
        /// </summary>
        public double Progress { get; set; }
    }
}
