using NetCore;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// One track point. Longitude comes before latitude here.
    /// </summary>
    public class LngLatiItem
    {
        /// <summary>
        /// 经度
        /// </summary>
        /// <value></value>
        public decimal Longitude { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        /// <value></value>
        public decimal Latitude { get; set; }
    }
}
