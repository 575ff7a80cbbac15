using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.ClockPoint
{
    /// <summary>
    /// 打卡点地图-输出
    /// </summary>
    public class ClockPointMapSmallApp
    {
        /// <summary>
        /// 打卡点列表
        /// </summary>
        public List<UserPointInfoSmallApp> UserPointList { get; set; }
        /// <summary>
        /// 打卡点数量
        /// </summary>
        public int Count { get; set; }
    }
    /// <summary>
    /// 打卡点地图-输出-打卡点信息
    /// </summary>
    public class UserPointInfoSmallApp
    {
        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lat { get; set; }
        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }
        /// <summary>
        /// 打卡点ID
        /// </summary>
        public string PointId { get; set; }
        /// <summary>
        /// 附近中转站的图片
        /// </summary>
        public NetCore.TempFileInfo PointImage { get; set; }
    }
}
