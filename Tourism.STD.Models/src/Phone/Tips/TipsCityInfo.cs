namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// City on a tip's route. TipStrack ties it to the track, and Day gives its position in the
    /// trip.
    /// </summary>
    public class TipsCityInfo
    {
        /// <summary>
        /// 城市Id
        /// </summary>
        public string Clid { get; set; }

        /// <summary>
        /// 轨迹ID
        /// </summary>
        public string TipStrack { get; set; }

        /// <summary>
        /// 城市名称
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lat { get; set; }

        /// <summary>
        /// 天数
        /// </summary>
        public int Day { get; set; }
    }
}
