using NetCore;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.SmallApp.Index
{

    /// <summary>
    /// 首页搜索输入实体
    /// </summary>
    public class IndexForInput
    {
        /// <summary>
        /// 地区编码
        /// </summary>
        [Required(ErrorMessage = "地区编码不能为空")]
        public string Code { get; set; }

        /// <summary>
        /// 目的地搜索
        /// </summary>
        public string DestinationSearch { get; set; }

        /// <summary>
        /// 搜索类型
        /// </summary>
        public string SearchType { get; set; }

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

        /// <summary>
        /// 分页
        /// </summary>
        [Required(ErrorMessage = "分页不能为空")]
        public PageInfo Page { get; set; }
    }
}
