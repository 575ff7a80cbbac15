using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// A nearby point. Lat and Lng are strings here, unlike the decimal coordinates elsewhere, so
    /// they must be parsed before use. TravelPointType is 0 for sight, 1 for food and 2 for
    /// lodging.
    /// </summary>
    public class TipsNearbyInfo
    {
        /// <summary>
        /// 附近Id
        /// </summary>
        public string NearbyId { get; set; }

        /// <summary>
        /// 附近名称
        /// </summary>
        public string NearbyName { get; set; }

        /// <summary>
        /// 附近地址
        /// </summary>
        public string NearbyAdress { get; set; }

        /// <summary>
        /// 附近类别
        /// </summary>
        public string NearbyType { get; set; }

        /// <summary>
        /// 附近图片
        /// </summary>
        public TempFileInfo NearbyImage { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public string Lat { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public string Lng { get; set; }

        /// <summary>
        /// 数据类型
        /// 0.景点
        /// 1.美食
        /// 2.住宿
        /// </summary>
        public int TravelPointType { get; set; }
        /// <summary>
        /// 星级
        /// </summary>
        public int NearbyStartNum { get; set; }
    }
}
