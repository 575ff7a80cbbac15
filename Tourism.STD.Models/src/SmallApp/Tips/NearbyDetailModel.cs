using NetCore;

namespace Tourism.STD.Models.SmallApp.Tips
{
    /// <summary>
    /// Request for the places near one place. The caller's Lat and Lng come with it, so the result
    /// can depend on where the user stands.
    /// </summary>
    public class NearbyDetailModel
    {
        /// <summary>
        /// 地点id
        /// </summary>
        public string PlaceId { get; set; }

        /// <summary>
        /// Paging for the nearby list. It is the same PageInfo shape the other list requests use.
        /// </summary>
        public PageInfo Page { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        /// <returns></returns>
        public decimal Lat { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        /// <returns></returns>
        public decimal Lng { get; set; }
    }
}
