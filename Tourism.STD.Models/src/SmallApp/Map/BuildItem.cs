using NetCore;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Building or point result for the map. It carries an icon for the marker and an image for the
    /// popup. Latitude and longitude are decimals, so coordinates keep full precision.
    /// </summary>
    public class BuildItem
    {
        /// <summary>
        /// 标题
        /// </summary>
        /// <value></value>
        public string Name { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        /// <value></value>
        public TempFileInfo IcoUrl { get; set; }

        /// <summary>
        /// 图片
        /// </summary>
        /// <value></value>
        public TempFileInfo ImgUrl { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        /// <value></value>
        public decimal Latitude { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        /// <value></value>
        public decimal Longitude { get; set; }
    }
}
