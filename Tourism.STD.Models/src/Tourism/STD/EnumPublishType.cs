namespace Tourism.STD
{
    /// <summary>
    /// 发布类型
    /// 0-待审核
    /// 1-审核中
    /// 2-通过并发布
    /// </summary>
    public enum EnumPublishType
    {
        /// <summary>
        /// 待审核
        /// </summary>
        Check,
        /// <summary>
        /// 审核中
        /// </summary>
        Checking,
        /// <summary>
        /// 通过并发布
        /// </summary>
        PassAndPublish
    }
}
