namespace Tourism.STD
{
    /// <summary>
    /// How long an egg is kept. Values follow declaration order from zero.
    /// </summary>
    public   enum EnumRetentionPeriodForEggsType

    {      
        /// <summary>
        /// 长时间保留
        /// </summary>
        LongTime,
        /// <summary>
        /// 短时间保留
        /// </summary>
        ShortTime,
        /// <summary>
        /// 看过就毁
        /// </summary>
        SeeDestroy
    }
}
