using NetCore;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Features
{
    /// <summary>
    /// Feature zone within a scenic area. Only Lng is Required, but MoreThan(0) rejects zero and
    /// negative values on both coordinates.
    /// </summary>
    public class EditInputForFeaturesInfoBase
    {
        public string SaId { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        [Required]
        [MoreThan(0, ErrorMessage = "经度必须大于0")]
        public decimal Lng { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        [MoreThan(0, ErrorMessage = "维度必须大于0")]
        public decimal Lat { get; set; }

        /// <summary>
        /// 0/1 是否收费
        /// </summary>
        public sbyte SecPayment { get; set; }

        /// <summary>
        /// 图标地址 编号
        /// </summary>
        public string SarfId { get; set; }

        /// <summary>
        /// 功能区id
        /// </summary>
        public string Fid { get; set; }

        /// <summary>
        /// 功能区描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 期待二次付款价格
        /// </summary>
        public string PriceForSecPayment { get; set; }

        /// <summary>
        /// 内容文本
        /// </summary>
        public TempFileInfo TempFileInfoForContent { get; set; }
    }
}
