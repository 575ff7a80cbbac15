namespace tourism_android
{
    public enum SearchType
    {
        /// <summary>
        /// Unknow is the default when no category is set.
        /// </summary>
        Unknow,
        /// <summary>
        /// 景区
        /// </summary>
        Scenic,
        /// <summary>
        /// 城市
        /// </summary>
        City,
        /// <summary>
        /// 问答
        /// </summary>
        Tips
    }
}
