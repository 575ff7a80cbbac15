/*
 * Data shapes for feature areas. FeaturesInfo holds a title marked Required, a description, an Fid
 * and a map icon. FeaturesInfoForScenicArea extends the feature edit input with a list of these
 * entries plus a Clid.
 */
using NetCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Features
{
    public class FeaturesInfo
    {
        /// <summary>
        /// 标题
        /// </summary>
        [Required(ErrorMessage = "功能区标题必须填写")]
        public string Title { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 功能区编号
        /// </summary>
        public string Fid { get; set; }

        /// <summary>
        /// 地图图标地址
        /// </summary>
        public TempFileInfo IconForMap { get; set; }
    }
    /// <summary>
    /// Inherits Lng, Lat, SecPayment and the other edit-input fields.
    /// </summary>
    public class FeaturesInfoForScenicArea: EditInputForFeaturesInfo
    {
        public List<FeaturesInfo> FeaturesInfos {get;set;}

        public string Clid { get; set; }
    }
}
