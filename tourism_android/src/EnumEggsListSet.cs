namespace tourism_android
{
    /// <summary>
    /// 心蛋属性设置类型
    /// </summary>
    public  enum EnumEggsListSet
    {
        /// <summary>
        /// 制作类型
        /// </summary>
        MakeType,
        /// <summary>
        /// 心蛋属性
        /// </summary>
        EggsAttribute,
        /// <summary>
        /// 提名方
        /// </summary>
        Nominator,
        /// <summary>
        /// 有效期
        /// </summary>
        Validity,
        /// <summary>
        /// 条件
        /// </summary>
        Conditions,
        /// <summary>
        /// 范围
        /// </summary>
        Scopeof,
    }
}
