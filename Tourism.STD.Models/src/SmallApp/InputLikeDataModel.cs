namespace Tourism.STD.Models.SmallApp
{
    /// <summary>
    /// 发起/取消 点赞
    /// </summary>
    public class InputLikeDataModel
    {
        /// <summary>
        /// 点赞编码
        /// </summary>
        public string ThumbId { get; set; }
        /// <summary>
        /// 点赞类型 枚举ThumbUpType类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 是否发起点赞
        /// </summary>
        public bool IsBool { get; set; }
    }
}
