using NetCore;

namespace Tourism.STD.Models.Phone.Scenice
{
    /// <summary>
    /// Sight detail request. Lat and Lng are strings, probably so distance can be computed from
    /// them, unlike the decimal coordinates elsewhere.
    /// </summary>
    public class SceniceDetailModel
    {
        /// <summary>
        /// 景点id
        /// </summary>
        public string SceniceId { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public string Lat { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public string Lng { get; set; }

        /// <summary>
        /// 分页数据
        /// </summary>
        public PageInfo Page { get; set; }
    }
}
