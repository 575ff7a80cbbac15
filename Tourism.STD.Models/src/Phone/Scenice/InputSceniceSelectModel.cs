using System;

namespace Tourism.STD.Models.Phone.Scenice
{
    /// <summary>
    /// Type is 0 for food and 1 for travel, which is not the scale used by the Tips models.
    /// </summary>
    public class InputSceniceSelectModel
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
        /// 0.美食
        /// 1.旅行
        /// </summary>
        public int Type { get; set; }
    }
}
