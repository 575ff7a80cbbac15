namespace tourism_android.View
{
    /// <summary>
    /// 保留时长 of an egg (RetentionPeriod), in the server's order (Tourism.STD.EnumRetentionPeriodForEggsType).
    /// </summary>
    public enum RetentionPeriodEnum
    {
        /// <summary>
        /// 长时间保留
        /// </summary>
        EternalSurvival,
        /// <summary>
        /// 短时间保留
        /// </summary>
        ShortTerm,
        /// <summary>
        /// 看过就毁
        /// </summary>
        InTheDay
    }
}
