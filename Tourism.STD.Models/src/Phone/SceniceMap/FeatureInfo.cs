using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.SceniceMap
{
    /// <summary>
    /// Named map feature group with an icon.
    /// </summary>
    public class FeatureInfo
    {
        /// <summary>
        /// 要素集合名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 要素集合图片
        /// </summary>
        public TempFileInfo Icon { get; set; }

        /// <summary>
        /// 要素集合Id
        /// </summary>
        public string Id { get; set; }
    }

    /// <summary>
    /// 经纬度实体
    /// </summary>
    public class FeatureLatlngInfo
    {
        /// <summary>
        /// 维度
        /// </summary>
        public decimal Lat { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }

        /// <summary>
        /// 地图要素Id
        /// </summary>
        public string FeaMapId { get; set; }

        /// <summary>
        /// 景点Id
        /// </summary>
        public string SaId { get; set; }
    }

    /// <summary>
    /// 要素集合详情
    /// </summary>
    public class FeatureDetailsInfo : FeatureInfo
    {
        /// <summary>
        /// 要素集合经纬度
        /// </summary>
        public List<FeatureLatlngInfo> FeatureLatlngList { get; set; }
    }
}
