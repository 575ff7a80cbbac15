namespace Tourism.STD.Models.SmallApp
{
    /// <summary>
    /// 发起/取消 关注
    /// </summary>
    public class InputAttentionModelSmallApp
    {
        /// <summary>
        /// 关注编码
        /// </summary>
        public string FocusOnId { get; set; }
        /// <summary>
        /// 操作类型 true 发起关注| false 发起取消关注
        /// </summary>
        public bool Type { get; set; }
    }
}
