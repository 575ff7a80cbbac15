namespace Tourism.STD
{
    /// <summary>
    /// 小贴士的状态枚举
    /// </summary>
    public enum EnumTipsStatusType
    {
        /// <summary>
        /// 草稿
        /// </summary>
        Draft = 0,
        /// <summary>
        /// 待审核
        /// </summary>
        Pending = 1,
        /// <summary>
        /// 拒绝
        /// </summary>
        Refuse = 2,
        /// <summary>
        /// 通过
        /// </summary>
        Through = 3,
        /// <summary>
        /// 副本
        /// </summary>
        Copy = 4
    }
}
