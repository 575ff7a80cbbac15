namespace Tourism.STD
{
    /// <summary>
    /// Egg attribute. NoAttributes is zero and so is the default. Values follow declaration order,
    /// so inserting members shifts stored codes.
    /// </summary>
    public  enum EnumAttributeForEggsType
    {      
        /// <summary>
        /// 无属性设置
        /// </summary>
        NoAttributes,
        /// <summary>
        /// 福利
        /// </summary>
        Welfare,
        /// <summary>
        /// 告白
        /// </summary>
        Confession,
        /// <summary>
        /// 提醒
        /// </summary>
        Remind,
        /// <summary>
        /// 后悔
        /// </summary>
        Review,
        /// <summary>
        /// 私信
        /// </summary>
        PrivateInformation
    }
}
