namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 实体集合
    /// </summary>
    public class GetherkeepsakeInfo
    {
        /// <summary>
        /// 图片
        /// </summary>
        public NetCore.TempFileInfo Image { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        /// 经验数
        /// </summary>
        public int Integral { get; set; }
    }
}
