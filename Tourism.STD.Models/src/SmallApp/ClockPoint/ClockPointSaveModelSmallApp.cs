using NetCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.SmallApp.ClockPoint
{
    /// <summary>
    /// 发布打卡点内容输入
    /// </summary>
    public class ClockPointSaveModelSmallApp
    {
        /// <summary>
        /// 动态内容
        /// </summary>
        public string ReleaseText { get; set; }
        /// <summary>
        /// 动态图片信息
        /// </summary>
        public List<TempFileInfo> Files { get; set; }
        /// <summary>
        /// 打卡点标签
        /// </summary>
        public int PointType { get; set; }
        /// <summary>
        /// 打卡点类型
        /// </summary>
        public List<string> SAClidType { get; set; }
        /// <summary>
        /// 搜索地址的id
        /// </summary>
        public string AddressId { get; set; }
        /// <summary>
        /// 定位建议地点名称
        /// </summary>
        public string LocationName { get; set; }
        /// <summary>
        /// 定位建议地点地址
        /// </summary>
        public string LocationAddr { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        [Required]
        [MoreThan(0, ErrorMessage = "定位异常")]
        public decimal LocationLat { get; set; }
        /// <summary>
        /// 精度
        /// </summary>
        [Required]
        [MoreThan(0, ErrorMessage = "定位异常")]
        public decimal LocationLng { get; set; }
        /// <summary>
        /// 区域编码
        /// </summary>
        public string LocationAdcode { get; set; }
        /// <summary>
        /// 打卡点ID
        /// </summary>
        public string ClockId { get; set; }
    }
}
