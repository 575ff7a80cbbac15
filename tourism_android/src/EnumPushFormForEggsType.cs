namespace tourism_android
{
    /// <summary>
    /// 提交心蛋的 类型
    /// </summary>
    public  enum EnumPushFormForEggsType
    {
        /// <summary>
        /// 公开
        /// </summary>
        PublicEx,
        /// <summary>
        /// 社交圈开的
        /// </summary>
        AllFriends,
        /// <summary>
        /// 指定朋友
        /// </summary>
        SpecifyFriends
    }
}
