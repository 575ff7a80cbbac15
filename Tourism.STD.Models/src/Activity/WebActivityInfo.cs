namespace Tourism.STD.Models.Activity
{
    /// <summary>
    /// 小程序活动信息
    /// </summary>
    public class WebActivityInfo
    {
        /// <summary>
        /// 活动Id
        /// </summary>
        public string Aid { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string BeginTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 模块名称
        /// </summary>
        public string ModulesName { get; set; }
    }
}
