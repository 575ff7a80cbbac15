namespace Tourism.STD.Models.EggsTask
{
    /// <summary>
    /// 任务审核
    /// </summary>
    public class EggsTaskReview
    {
        /// <summary>
        /// 任务id
        /// </summary>
        public string TaskId { get; set; }


        /// <summary>
        /// 审核状态
        /// </summary>
        public int Status { get; set; }
    }
}
