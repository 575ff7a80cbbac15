using System;
using NetCore;

namespace Tourism.STD.Models.Phone.Index
{
    /// <summary>
    /// Nearby point with its distance kept as preformatted text.
    /// </summary>
    public class NearbyPointInfo
    {
        /// <summary>
        /// 与附近坐标的距离，单位kn
        /// </summary>
        public string Distance { get; set; }
        /// <summary>
        /// 附近坐标名称
        /// </summary>
        public string NearbyPointName { get; set; }
        /// <summary>
        /// 探索数量
        /// </summary>
        public int NearbyPointNum { get; set; }
        /// <summary>
        /// 探索图片地址
        /// </summary>
        public TempFileInfo NearbyPointImag { get; set; }

        /// <summary>
        /// Id of the nearby point.
        /// </summary>
        public string NearbyPointId { get; set; }
    }
}
