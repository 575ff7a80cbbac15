namespace tourism_android
{
    /// <summary>
    /// Place category; order sets the implicit values 0 to 3, so do not reorder if stored.
    /// </summary>
    public  enum EnumOfPlaceType
    {
        /// <summary>
        /// 酒店（住宿）
        /// </summary>
        Hotel,
        /// <summary>
        /// 吃饭
        /// </summary>
        Food,
        /// <summary>
        /// 景点
        /// </summary>
        SceniceArea,
        /// <summary>
        /// 地址点
        /// </summary>
        PointAdress
    }
}
