using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Progress across packs. TotalIntegral and BonusPoints are separate, and BonusPoints is the
    /// reward for collecting, kept apart from the task points.
    /// </summary>
    public class TaskProgress
    {
        /// <summary>
        /// 探索包进度
        /// </summary>
        public List<ExplorationDetailsItem> ExpForTaskList { get; set; }

        /// <summary>
        /// 总分
        /// </summary>
        public int TotalIntegral { get; set; }

        /// <summary>
        /// 采集完成奖励积分 (采集的积分)
        /// </summary>
        /// <value></value>
        public int BonusPoints { get; set; }
    }
}
