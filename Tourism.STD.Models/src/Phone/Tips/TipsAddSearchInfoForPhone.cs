using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// One page of add-search results plus the city they belong to.
    /// </summary>
    public class TipsAddSearchInfoForPhone
    {
        /// <summary>
        /// 城市名称
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        /// 信息列表
        /// </summary>
        public List<TipsAddSearchInfo> InfoList { get; set; }

        /// <summary>
        /// 分页数据
        /// </summary>
        public PageInfo PageInfo { get; set; }
    }

    /// <summary>
    /// InfoType here counts from 0 for sight, 1 for food and 2 for lodging. The input's InfoType
    /// has 0 for city, so an input value of 1 (sight) matches a result value of 0.
    /// </summary>
    public class TipsAddSearchInfo
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string InfoName { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string InfoAddress { get; set; }

        /// <summary>
        /// 景点id
        /// </summary>
        public string InfoId { get; set; }

        /// <summary>
        /// 景点图片
        /// </summary>
        public TempFileInfo LocationImage { get; set; }
        /// <summary>
        /// 0.景点
        /// 1.美食
        /// 2.住宿
        /// </summary>
        public int InfoType { get; set; }
    }
}
