using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// One exploration pack and the progress of its tasks. ExpIntegral is the pack's points, and
    /// each TaskItem carries its own points and a done flag.
    /// </summary>
    public class ExplorationDetailsItem
    {
        /// <summary>
        /// 探索包Id
        /// </summary>
        /// <value></value>
        public string ExpId { get; set; }
        
        /// <summary>
        /// 标题
        /// </summary>
        /// <value></value>
        public string Title { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        /// <value></value>
        public TempFileInfo ImageUrl { get; set; }

        /// <summary>
        /// 标签
        /// </summary>
        /// <value></value>
        public string ExpLabel { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        /// <value></value>
        public int ExpIntegral { get; set; }

        /// <summary>
        /// 任务数据
        /// </summary>
        /// <value></value>
        public List<TaskItem> TaskList { get; set; }
    }
}
