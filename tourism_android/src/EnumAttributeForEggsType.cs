namespace tourism_android
{
    /// <summary>
    /// 心蛋属性
    /// </summary>
    public  enum EnumAttributeForEggsType
    {
        /// <summary>
        /// 无属性
        /// </summary>
        NoAttributes,
        /// <summary>
        /// 福利
        /// </summary>
        Welfare,
        /// <summary>
        /// 忏悔
        /// </summary>
        Confession,
        /// <summary>
        /// 提醒
        /// </summary>
        Remind,
        /// <summary>
        /// 点评
        /// </summary>
        Review,
        /// <summary>
        /// 隐私
        /// </summary>
        PrivateInformation

    }
}
