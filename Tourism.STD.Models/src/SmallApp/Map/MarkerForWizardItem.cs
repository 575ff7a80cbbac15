using NetCore;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Marker of the guide map for one domain, such as a hospital or a school. Clicking it opens
    /// the map at Latitude and Longitude.
    /// </summary>
    public class MarkerForWizardItem
    {
        /// <summary>
        /// 领域类型
        /// </summary>
        /// <value></value>
        public string DomainType { get; set; }

        /// <summary>
        /// 显示的标题
        /// </summary>
        /// <value></value>
        public string Name { get; set; }

        /// <summary>
        /// 点击后打开的医院好大学之类地图的经纬度
        /// </summary>
        /// <value></value>
        public decimal Latitude { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        /// <value></value>
        public decimal Longitude { get; set; }

        /// <summary>
        /// 点开后图内展现
        /// </summary>
        /// <value></value>
        public TempFileInfo ImgUrl { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        /// <value></value>
        public TempFileInfo IcoUrl { get; set; }
    }
}
