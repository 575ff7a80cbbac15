namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 帮助中心实体类
    /// </summary>
    public class HelpInfo
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string HelpName { get; set; }

        /// <summary>
        /// 帮助Id
        /// </summary>
        public string HelpId { get; set; }
    }
}
