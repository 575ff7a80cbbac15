namespace tourism_android
{
    /// <summary>
    /// 做成的心蛋 留存类型
    /// </summary>
    public  enum EnumRetentionPeriodForEggsType
    {
        /// <summary>
        /// 长期
        /// </summary>
        LongTime,
        /// <summary>
        /// 短期
        /// </summary>
        ShortTime,
        /// <summary>
        /// 阅后即焚
        /// </summary>
        SeeDestroy
    }
}
