namespace Tourism.STD.Models.SmallApp.User
{
    /// <summary>
    /// 我的探索对象
    /// </summary>
    public class MyExplorationItem
    {
        /// <summary>
        /// 地区名称
        /// </summary>
        public string AreaName { get; set; }
        /// <summary>
        /// 探索Id
        /// </summary>
        public string ExplorationId { get; set; }
        /// <summary>
        /// 足迹编码
        /// </summary>
        public string FootPrintId { get; set; }
        /// <summary>
        /// 经历时间
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// 地区名
        /// </summary>
        public string SmallTitle { get; set; }
    }

}
