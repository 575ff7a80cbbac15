using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Timeline city. Order is the day number.
    /// </summary>
    public class TipStrackInfo
    {
        /// <summary>
        /// 攻略时间轴id
        /// </summary>
        public string TTid { get; set; }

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
        /// 第几天
        /// </summary>
        public int Order { get; set; }
    }
}
