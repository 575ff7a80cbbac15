using NetCore;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 用户贴贴列表输入
    /// </summary>
    public class InputUserTipModel
    {
        /// <summary>
        /// 用户ID   当不传时为当前用户自己
        /// </summary>
        public string UserId { get; set; } = "";

        /// <summary>
        /// 分页
        /// </summary>
        public PageInfo Page { get; set; }
    }
}
