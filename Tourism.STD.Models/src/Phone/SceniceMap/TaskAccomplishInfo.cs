namespace Tourism.STD.Models.Phone.SceniceMap
{
    /// <summary>
    /// Result returned after a task is answered or finished.
    /// </summary>
    public class TaskAccomplishInfo
    {
        /// <summary>
        /// 需要显示的内容
        /// </summary>
        public string TaskContent { get; set; }

        /// <summary>
        /// 选择答案状态true正确，false错误
        /// </summary>
        public bool State { get; set; }

        /// <summary>
        /// 完成的任务是否探索
        /// </summary>
        public bool IsExploreOver { get; set; }
        /// <summary>
        /// 添加的积分
        /// </summary>
        public int AddIntegral { get; set; }
        /// <summary>
        /// 探索完成的标题
        /// </summary>
        public string TaskTitile { get; set; }
    }
}
