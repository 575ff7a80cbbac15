namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 个人打卡点
    /// </summary>
    public class UserClockPointTypeInfo
    {
        /// <summary>
        /// 打卡点类型Id
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
    }
}
