namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 电站详细类
    /// </summary>
    public class HelpDetailsInfo
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 详情
        /// </summary>
        public string Content { get; set; }
    }
}
