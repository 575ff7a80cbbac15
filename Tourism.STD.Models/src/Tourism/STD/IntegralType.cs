namespace Tourism.STD
{
    /// <summary>
    /// 积分类型
    /// </summary>
    public enum IntegralType
    {
        /// <summary>
        /// 任务积分
        /// </summary>
        Task,
        /// <summary>
        /// 探索积分
        /// </summary>
        Exploration
    }
}
