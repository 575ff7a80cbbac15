namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 最新版本相关信息
    /// </summary>
    public class VersionInfo
    {
        /// <summary>
        /// 是否是最新版本
        /// </summary>
        public bool NewVersion { get; set; }

        /// <summary>
        /// 更新内容
        /// </summary>
        public string UpdateContent { get; set; }
    }
}
