using System.Collections.Generic;
namespace Tourism.STD.Models.Exploration
{
    /// <summary>
    /// 子集探索编辑
    /// </summary>
    public class TaskSubSetEdit
    {
        /// <summary>
        /// 父级Id
        /// </summary>
        public string ParnetId { get; set; }

        /// <summary>
        /// 子集列表
        /// </summary>
        public List<string> SubIdList { get; set; }
    }

    /// <summary>
    /// 任务子集详情
    /// </summary>
    public class TaskSubSetInfo
    {
        /// <summary>
        /// 任务Id
        /// </summary>
        public string TaskId { get; set; }

        /// <summary>
        /// 任务标题
        /// </summary>
        public string Title { get; set; }
    }
}
