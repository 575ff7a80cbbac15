using NetCore;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Footprint point left by a user in a scenic area. FootPrintId is the id that task inputs send
    /// back as FootPrintId.
    /// </summary>
    public class OrbitOutPut
    {

        /// <summary>
        /// 景区ID
        /// </summary>
        /// <value></value>
        public string ScenicSpotId { get; set; }

        /// <summary>
        /// 足迹ID
        /// </summary>

        public string FootPrintId { get; set; }

        /// <summary>
        /// 经度
        /// </summary>

        public decimal Longitude { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>

        public decimal Latitude { get; set; }
    }
}
