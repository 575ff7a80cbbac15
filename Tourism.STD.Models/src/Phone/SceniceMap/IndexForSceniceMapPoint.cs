namespace Tourism.STD.Models.Phone.SceniceMap
{
    /// <summary>
    /// A coordinate only.
    /// </summary>
    public class IndexForSceniceMapPoint
    {
        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lat { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }
    }
}
