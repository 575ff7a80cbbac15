namespace tourism_android
{
    /// <summary>
    /// 活动类型
    /// </summary>
    public enum EnumActivityType
    {
        /// <summary>
        /// 景区
        /// </summary>
        Scenice,
        /// <summary>
        /// 贴士
        /// </summary>
        Tips,
        /// <summary>
        /// 收藏
        /// </summary>
        Collection
    }
}
