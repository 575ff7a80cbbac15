using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.ClockPoint
{
    /// <summary>
    /// 打卡点类型
    /// </summary>
    public class ClockPointTypeInfoSmallApp
    {
        /// <summary>
        /// 打卡点类型列表
        /// </summary>
        public List<ClockPointTypeSmallApp> ClockPointTypeList { get; set; }
        /// <summary>
        /// 景区内部类型
        /// </summary>
        public List<ClockPointTypeSmallApp> SAClidTypeList { get; set; }
        /// <summary>
        /// 打卡点地址
        /// </summary>
        public string PointAdress { get; set; }
        /// <summary>
        /// 打卡点地址ID
        /// </summary>
        public string PointAdressId { get; set; }
    }
    /// <summary>
    /// 打卡点类型-输入
    /// </summary>
    public class ClockPointTypeModelSmallApp
    {
        /// <summary>
        /// 精度
        /// </summary>
        public decimal Lat { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lng { get; set; }
        /// <summary>
        /// 地址ID
        /// </summary>
        public string LocationId { get; set; }
    }
    /// <summary>
    /// 打卡点类型-景区内部类型
    /// </summary>
    public class ClockPointTypeSmallApp
    {
        /// <summary>
        /// 类型名称
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// 类型ID
        /// </summary>
        public string Type { get; set; }
    }
}
