namespace Tourism.STD.Models.SmallApp
{
    /// <summary>
    /// 发起/取消 收藏
    /// </summary>
    public class CollectForInput
    {
        /// <summary>
        /// 是否发起收藏
        /// </summary>
        public bool IsCollection { get; set; }
        /// <summary>
        /// 数据Id
        /// </summary>
        public string DataId { get; set; }
        /// <summary>
        /// 数据类型
        /// </summary>
        public int DataType { get; set; }
    }
}
