using NetCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Location
{
    /// <summary>
    /// Shared place fields. MoreThan(0) on Lng and Lat rejects both an unset zero and any negative
    /// coordinate.
    /// </summary>
    public class LocationInfoBase
    {
        public string SAid { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        [MoreThan(0, ErrorMessage = "经度必须大于0")]
        public decimal Lng { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        [MoreThan(0, ErrorMessage = "维度必须大于0")]
        public decimal Lat { get; set; }

        /// <summary>
        /// 类型id
        /// </summary>
        public string Clid { get; set; }

        /// <summary>
        /// 场所类型 0景区 1场馆 2民宿 3文店 4游乐
        /// </summary>
        public int PlaceType { get; set; }

        /// <summary>
        /// 所属类型 0系统 1采集 2用户 3商家
        /// </summary>
        public int PublishType { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [Required(ErrorMessage = "名称必须填写")]
        public string Name { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [Required(ErrorMessage = "地址必须填写")]
        public string Addr { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 场所类型的 ClassId
        /// ClassController.PlaceTypeId
        /// </summary>
        public string PlaceTypeForClid { get; set; }

        /// <summary>
        /// 地点标签编号列表
        /// </summary>
        public List<string> LocationTagInfosOfSelected { get; set; }

        /// <summary>
        /// Gallery images as temporary file references.
        /// </summary>
        public List<TempFileInfo> ImageList { get; set; }
    }
}
