namespace tourism_android
{
    /// <summary>
    /// 开启蛋的方式，限制条件
    /// </summary>
    public enum EnumOpenConditionsForEggsType
    {
        /// <summary>
        /// 直接拆开
        /// </summary>
        DirectDismantling,
        /// <summary>
        /// 密码
        /// </summary>
        PassWord,
        /// <summary>
        /// 时间段
        /// </summary>
        TimeRange,
        /// <summary>
        /// 密码和时间段都支持
        /// </summary>
        PassWordAndTimeRange
    }
}
