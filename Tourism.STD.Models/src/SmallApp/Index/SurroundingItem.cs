using NetCore;
using System;

namespace Tourism.STD.Models.SmallApp.Index
{
    /// <summary>
    /// Nearby scenic card: image, name, city and the scenic id used to open it.
    /// </summary>
    public class SurroundingItem
    {
        /// <summary>
        /// 图片
        /// </summary>
        /// <value></value>
        public TempFileInfo Url { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        /// <value></value>
        public string Name { get; set; }

        /// <summary>
        /// 所在城市
        /// </summary>
        /// <value></value>
        public string CityName { get; set; }

        /// <summary>
        /// 景区Id
        /// </summary>
        /// <value></value>
        public string ScenicSpotId { get; set; }
    }
}
