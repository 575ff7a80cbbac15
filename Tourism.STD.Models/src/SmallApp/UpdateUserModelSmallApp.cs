using NetCore;

namespace Tourism.STD.Models.SmallApp
{
    /// <summary>
    /// 用户头像，姓名 模型
    /// </summary>
    public class UpdateUserModelSmallApp
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 用户头像
        /// </summary>
        public TempFileInfo UserImage { get; set; }
        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName { get; set; }
    }
}
