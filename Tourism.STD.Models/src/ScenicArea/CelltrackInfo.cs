namespace Tourism.STD.Models.ScenicArea
{
    /// <summary>
    /// 藏宝阁定位
    /// </summary>
    public class CelltrackInfo
    {
        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }
        /// <summary>
        /// 维度
        /// </summary>
        public decimal Lat { get; set; }
        /// <summary>
        /// 触发半径
        /// </summary>
        public decimal RadiusForTrigger { get; set; }
    }
}
