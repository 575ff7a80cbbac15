namespace Tourism.STD
{
    /// <summary>
    /// 审核状态
    /// </summary>
    public  enum EnumStatusForEggs
    {       
        /// <summary>
        /// 未审核
        /// </summary>
        Unreviewed,
        /// <summary>
        /// 已审核
        /// </summary>
        Verified,
        /// <summary>
        /// 审核不通过
        /// </summary>
        UnderReview
    }
}
