namespace Tourism.STD
{
    /// <summary>
    /// 打卡点类型
    /// 最新打卡点
    /// 最热打卡点
    /// 附近最热打卡点
    /// </summary>
    public enum EnumClockPointType
    {
        /// <summary>
        /// 最近打卡点
        /// </summary>
        Newest,
        /// <summary>
        /// 最热门打卡点
        /// </summary>
        Hottest,
        /// <summary>
        /// 附近最热门打卡点
        /// </summary>
        Nearby
    }
}
