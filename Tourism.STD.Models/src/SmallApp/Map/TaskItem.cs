namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Task line in pack progress: its name, points and done flag.
    /// </summary>
    public class TaskItem
    {
        /// <summary>
        /// 名称
        /// </summary>
        /// <value></value>
        public string Name { get; set; }

        /// <summary>
        /// 积分
        /// </summary>
        /// <value></value>
        public int Integral { get; set; }
        
        /// <summary>
        /// 是否完成任务  true:任务完成状态  false：任务未完成状态
        /// </summary>
        /// <value></value>
        public bool IsComplete { get; set; }
    }
}
