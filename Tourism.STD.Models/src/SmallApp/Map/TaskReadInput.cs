using NetCore;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Marks an explanation task as read, sending the step count and footprint as the other task
    /// inputs do.
    /// </summary>
    public class TaskReadInput
    {
        /// <summary>
        /// 任务Id
        /// </summary>
        /// <value></value>
        public string TaskId { get; set; }

        /// <summary>
        /// 步数
        /// </summary>
        public int Pedometer { get; set; }

        /// <summary>
        /// 足迹ID
        /// </summary>
        public string FootPrintId { get; set; }
    }
}
