using NetCore;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.SmallApp.Map
{
    /// <summary>
    /// Nearby scenic search by region code and coordinates. Page is Required, so validation rejects
    /// a request without it. Code and coordinates are not required.
    /// </summary>
    public class ScenicSearchInput
    {
        /// <summary>
        /// 地区编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public decimal Longitude { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Latitude { get; set; }

        /// <summary>
        /// 分页
        /// </summary>
        [Required(ErrorMessage = "分页不能为空")]
        public PageInfo Page { get; set; }
    }
}
