namespace Tourism.STD
{
    /// <summary>
    /// 推送形式
    /// </summary>
    public  enum EnumPushFormForEggsType
    {      
        /// <summary>
        /// 公开广场
        /// </summary>
        PublicEx,
        /// <summary>
        /// 全部好友
        /// </summary>
        AllFriends,
        /// <summary>
        /// 指定好友
        /// </summary>
        SpecifyFriends
    }
}
