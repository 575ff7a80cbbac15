namespace Tourism.STD.Models.Location
{
    /// <summary>
    /// Plain place fields for list rows, with no validation attributes.
    /// </summary>
    public class LocationItemBase
    {
        public string SAid { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lat { get; set; }

        /// <summary>
        /// 类型id
        /// </summary>
        public string Clid { get; set; }

        /// <summary>
        /// 场所类型 0景区 1场馆 2民宿 3文店 4游乐
        /// </summary>
        public int PlaceType { get; set; }

        /// <summary>
        /// 所属类型 0系统 1采集 2用户 3商家
        /// </summary>
        public int PublishType { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Addr { get; set; }
    }
}
