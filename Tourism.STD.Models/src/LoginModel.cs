namespace Tourism.STD.Models
{
    /// <summary>
    /// Login state for the client; IsLogin carries 0 or 1 as an int, not a bool.
    /// </summary>
    public class LoginModel
    {
        /// <summary>
        /// 0-未登录
        /// 1-已登录
        /// </summary>
        public int IsLogin { get; set; }
        /// <summary>
        /// 登录人编码
        /// </summary>
        public string UId { get; set; }
        /// <summary>
        /// 登录人姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 业务备注
        /// </summary>
        public string Remark { get; set; }
    }
}
