using NetCore;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    /// <summary>
    /// 要素经纬度详情
    /// </summary>
    public class FeatureMapDetailsInfo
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
        /// 标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 标题图标
        /// </summary>
        public TempFileInfo HeaderImage { get; set; }
    }
}
