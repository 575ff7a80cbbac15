namespace tourism_android
{
    /// <summary>
    /// 行程点类型: the kind of a point on a strategy's trip (TipsNearbyInfo.TravelPointType), numbered as the day page labels them: 0 hotel, 1 food, 2 sight, 3 check-in point.
    /// </summary>
    public enum TravelPointType
    {
        /// <summary>
        /// 景点
        /// </summary>
        Scenic = 2
    }
}
