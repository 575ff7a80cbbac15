namespace Tourism.STD
{
    /// <summary>
    /// 场所类型
    /// </summary>
    public enum EnumPlaceType
    {
        /// <summary>
        /// 未知
        /// </summary>
        UnKnow = 0,
        /// <summary>
        /// 餐饮服务
        /// </summary>
        Food = 50000,
        /// <summary>
        /// 住宿服务
        /// </summary>
        Hotel = 100000,
        /// <summary>
        /// 风景名胜
        /// </summary>
        ScenicArea = 110000,
        /// <summary>
        /// 商务住宅
        /// </summary>
        Building =190600,
        /// <summary>
        /// 历史
        /// </summary>
        History=2000000,
        /// <summary>
        /// 景区特色
        /// </summary>
        FeatureOfScenicArea=2000001,
        /// <summary>
        /// 旅游区
        /// </summary>
        TouristArea=2000002
    }
}
