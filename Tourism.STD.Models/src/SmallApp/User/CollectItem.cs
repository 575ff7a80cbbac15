using NetCore;

namespace Tourism.STD.Models.SmallApp.User
{
    /// <summary>
    /// 收藏集条目
    /// </summary>
    public class CollectItem
    {
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 副标题
        /// </summary>
        public string SmallTitle { get; set; }
        /// <summary>
        /// 图片地址
        /// </summary>
        public TempFileInfo Imgurl { get; set; }
        /// <summary>
        /// 数据编码
        /// </summary>
        public string DataId { get; set; }
        /// <summary>
        /// 数据类型
        /// </summary>
        public int DataType { get; set; }
    }
}
