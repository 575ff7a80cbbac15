namespace tourism_android
{
    using Android.Widget;

    /// <summary>
    /// 创建精选足迹
    /// </summary>
    public enum CreateSelectTipsTrackType
    {
        /// <summary>
        /// 美食地点
        /// </summary>
        Food = 50000,
        /// <summary>
        /// 住宿
        /// </summary>
        Stay = 100000,
        /// <summary>
        /// 景区
        /// </summary>
        Scenic = 110000,
    }
}
