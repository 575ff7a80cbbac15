namespace tourism_android
{
    /// <summary>
    /// 我的收藏的类型: the DataType of a collected item, sent as the "type" of each collections tab.
    /// </summary>
    public enum UserCollectTypeEnum
    {
        /// <summary>
        /// 景区
        /// </summary>
        景区 = 0,
        /// <summary>
        /// 攻略
        /// </summary>
        旅游tips = 3,
        /// <summary>
        /// 打卡点
        /// </summary>
        打卡点 = 5,
        /// <summary>
        /// 非遗
        /// </summary>
        物质文化遗产 = 7
    }
}
