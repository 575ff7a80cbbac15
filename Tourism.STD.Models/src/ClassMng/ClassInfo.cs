using NetCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace Tourism.STD.Models.ClassMng
{
    /// <summary>
    /// 地区分类信息
    /// </summary>
    public class ClassInfo
    {
        /// <summary>
        /// 类型的Id
        /// </summary>
        public string Clid { get; set; }

        /// <summary>
        /// 景区类型名称
        /// </summary>
        [Required(ErrorMessage = "分类名称")]
        public string Name { get; set; }

        /// <summary>
        /// 上级分类Id
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// 上级名称
        /// </summary>
        public string ParentName { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public long Sort { get; set; }


        /// <summary>
        /// 子分类名称
        /// </summary>
        public string SubClassName { get; set; }


        /// <summary>
        /// 地理位置 类型-小标题
        /// </summary>
        public List<TypeForName<string, string>> AddressForPoiTypeList { get; set; }


        /// <summary>
        /// 地理位置 类型-小标题
        /// </summary>
        public List<TypeForName<string, string>> AddressForLabelList { get; set; }


        /// <summary>
        /// 类型集合
        /// </summary>
        public List<string> AddressForLabel { get; set; }


    }

    /// <summary>
    /// 分区
    /// </summary>
    public class ClassInfoForArea:ClassInfo
    {
        /// <summary>
        /// 区域编码
        /// </summary>
        [Required(ErrorMessage = "行政区域编码必须填写")]
        public string AdCode { get; set; }
        /// <summary>
        /// 城市编码
        /// </summary>
        public string CityCode { get; set; }

        /// <summary>
        /// 区域中心点
        /// </summary>
        public decimal Lng { get; set; }

        /// <summary>
        /// 区域中心点
        /// </summary>
        public decimal Lat { get; set; }

        /// <summary>
        /// 分区背景图
        /// </summary>
        public TempFileInfo BgImage { get; set; }

        /// <summary>
        /// 搜索标签
        /// </summary>
        public List<string> Tags { get; set; }

        /// <summary>
        /// 搜所标签图片
        /// </summary>
        public List<ClassInfoOfBarImage> BarImage { get; set; }
    }

    /// <summary>
    /// 新闻类型
    /// </summary>
    public class ClassInfoForContent:ClassInfo
    {
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }


    /// <summary>
    /// 景点分类 关联表：景区景点关联表
    /// </summary>
    public class ClassInfoForScenicType:ClassInfo
    {
        /// <summary>
        /// 子集分类
        /// </summary>
        public List<ClassInfo> SubSetForClassList { get; set; }
    }
}
