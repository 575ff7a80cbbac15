using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Searches around TravelPointId, filtered to one TravelPointType and paged.
    /// </summary>
    public class TipsNearbyInfoModel
    {
        /// <summary>
        /// 景区id
        /// </summary>
        public string TravelPointId { get; set; }

        /// <summary>
        /// 类型
        /// 0.景点
        /// 1.美食
        /// 2.住宿
        /// </summary>
        public int TravelPointType { get; set; }

        /// <summary>
        /// 分页数据
        /// </summary>
        public PageInfo Page { get; set; }

        /// <summary>
        /// Asks for more than one type at once instead of only TravelPointType; which types are
        /// included is decided by the server.
        /// </summary>
        public bool IsBoth { get; set; }
    }
}
