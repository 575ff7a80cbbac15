namespace Tourism.STD
{
    /// <summary>
    /// 活动类型：
    /// 0-景区，
    /// 1-小贴士，
    /// 2-周边
    /// </summary>
    public enum EnumActivityType
    {
        /// <summary>
        /// 景区
        /// </summary>
        Scenice,

        /// <summary>
        /// 小贴士
        /// </summary>
        Tips,
        /// <summary>
        /// 周边
        /// </summary>
        Collection
    }
}
