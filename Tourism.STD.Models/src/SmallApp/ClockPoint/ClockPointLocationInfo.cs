using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.ClockPoint
{
    /// <summary>
    /// 搜索打卡地输出
    /// </summary>
    public class ClockPointLocationSmallApp
    {
        /// <summary>
        /// 地址列表
        /// </summary>
        public List<PointAdressInfoSmallApp> PointAdressList { get; set; }
        /// <summary>
        /// 当前打卡地
        /// </summary>
        public string PointAdress { get; set; }
    }
    /// <summary>
    /// 搜索打卡地输出-地址列表
    /// </summary>
    public class PointAdressInfoSmallApp
    {
        /// <summary>
        /// 打点地名
        /// </summary>
        public string PointAdressName { get; set; }
        /// <summary>
        /// 打卡地地区名称
        /// </summary>
        public string PointAdressType { get; set; }
        /// <summary>
        /// 打卡地ID
        /// </summary>
        public string PointAdressId { get; set; }
    }
    /// <summary>
    /// 搜索打卡地输出输入
    /// </summary>
    public class ClockPointLocationModelSmallApp
    {
        /// <summary>
        /// 输入搜索“地点”
        /// </summary>
        public string SearchAdressText { get; set; }
        /// <summary>
        /// 精度
        /// </summary>
        public decimal Lat { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lng { get; set; }
    }
}
