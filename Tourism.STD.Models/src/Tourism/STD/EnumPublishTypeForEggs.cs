namespace Tourism.STD
{
    /// <summary>
    /// 发布者类型
    /// </summary>
    public  enum EnumPublishTypeForEggs
    {       
        /// <summary>
        /// 个人
        /// </summary>
        Personage,
        /// <summary>
        /// 商家
        /// </summary>
        Merchant
    }
}
