using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// One page of city information items.
    /// </summary>
    public class TipsCityInfoForPhone
    {
        /// <summary>
        /// 景点信息列表
        /// </summary>
        public List<TipsAllInfoForPhone> InfoList { get; set; }

        /// <summary>
        /// 分页数据
        /// </summary>
        public PageInfo PageInfo { get; set; }
    }

    /// <summary>
    /// A sight, restaurant or hotel in a city, with InfoType 0, 1 or 2. InfoTypeList is one string,
    /// not a list, despite its name.
    /// </summary>
    public class TipsAllInfoForPhone
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string InfoName { get; set; }

        /// <summary>
        /// 类型列表
        /// </summary>
        public string InfoTypeList { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string InfoAddress { get; set; }

        /// <summary>
        /// 景点图片
        /// </summary>
        public TempFileInfo InfoImage { get; set; }

        /// <summary>
        /// 基本信息Id
        /// </summary>
        public string InfoId { get; set; }

        /// <summary>
        /// 级别
        /// </summary>
        public int InfoLevel { get; set; }

        /// <summary>
        /// 信息类型
        /// 0 景点
        /// 1 美食
        /// 2 住宿
        /// </summary>
        public int InfoType { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public decimal Lng { get; set; }

        /// <summary>
        /// 纬度
        /// </summary>
        public decimal Lat { get; set; }
        /// <summary>
        /// 景点城市
        /// </summary>
        public string CityName { get; set; }
    }
}
