namespace Tourism.STD.Models.SmallApp.ClockPoint
{
    /// <summary>
    /// 极速打卡-输出
    /// </summary>
    public class OutPutSpeedClockInfoForSmallApp
    {
        /// <summary>
        /// 极速打卡-是否有优惠
        /// </summary>
        public bool IsPreferentia { get; set; }
        /// <summary>
        /// 极速打卡-优惠类型
        /// </summary>
        public int PointPreferentialType { get; set; }
        /// <summary>
        /// 极速打卡-优惠数量
        /// </summary>
        public string PointPreferential { get; set; }
    }
    /// <summary>
    /// 极速打卡-输入
    /// </summary>
    public class OutPutSpeedClockModelForSmallApp
    {
        /// <summary>
        /// 打卡点ID
        /// </summary>
        public string PointId { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public int PointType { get; set; } = 1;
        /// <summary>
        /// 心情：0没收集，1以收集
        /// </summary>
        public int PointMood { get; set; }
        /// <summary>
        ///纬度
        /// </summary>
        public decimal LocationLat { get; set; }
        /// <summary>
        ///精度
        /// </summary>
        public decimal LocationLng { get; set; }
        /// <summary>
        /// 区域编码
        /// </summary>
        public string Adcode { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string PointName { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string PointAdress { get; set; }
    }
}
