namespace tourism_android
{
    /// <summary>
    /// 行程点类型: the kind of a point on a strategy's trip (TipsNearbyInfo.TravelPointType, 0 for a sight).
    /// </summary>
    public enum TravelPointType
    {
        /// <summary>
        /// 景点
        /// </summary>
        Scenic
    }
}
