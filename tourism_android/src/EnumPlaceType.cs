namespace tourism_android
{
    using Android.Widget;

    /// <summary>
    /// 地点类型
    /// </summary>
    public enum EnumPlaceType
    {
        /// <summary>
        /// 未知
        /// </summary>
        UnKnow = 0,
        /// <summary>
        /// 吃的地方
        /// </summary>
        Food = 50000,
        /// <summary>
        /// 住的地方
        /// </summary>
        Hotel = 100000,
        /// <summary>
        /// 景点
        /// </summary>
        ScenicArea = 110000,
        /// <summary>
        /// 建筑物
        /// </summary>
        Building = 190600,
        /// <summary>
        /// 历史
        /// </summary>
        History = 2000000,
        /// <summary>
        /// 景区的特色
        /// </summary>
        FeatureOfScenicArea = 2000001,
        /// <summary>
        /// 游玩
        /// </summary>
        TouristArea = 2000002,


    }
}
