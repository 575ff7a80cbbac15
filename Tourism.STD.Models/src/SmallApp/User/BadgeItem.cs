using NetCore;

namespace Tourism.STD.Models.SmallApp.User
{
    /// <summary>
    /// 徽章集
    /// </summary>
    public class BadgeItem
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 徽章图标
        /// </summary>
        public TempFileInfo IcoUrl { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Details { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
    }
}
