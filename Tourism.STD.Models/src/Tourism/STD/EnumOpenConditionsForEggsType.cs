namespace Tourism.STD
{
    /// <summary>
    /// Condition for opening an egg. PassWordAndTimeRange requires both the password and the time
    /// window.
    /// </summary>
    public enum EnumOpenConditionsForEggsType
    {       
        /// <summary>
        /// 点击即可拆
        /// </summary>
        DirectDismantling,


        /// <summary>
        /// 输入密码才能打开
        /// </summary>
        PassWord,

        /// <summary>
        ///需到达某个时间段才能打开
        /// </summary>
        TimeRange,
        /// <summary>
        ///输入密码且在指定时间段才能打开
        /// </summary>
        PassWordAndTimeRange
    }
}
