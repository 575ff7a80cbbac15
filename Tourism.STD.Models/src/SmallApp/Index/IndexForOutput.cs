using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Index
{
    /// <summary>
    /// Home-page result: scenic list, search types, the nearby layer, hot areas and hot guides.
    /// Page describes the paged list.
    /// </summary>
    public class IndexForOutput
    {

        /// <summary>
        /// 首页搜索数据
        /// </summary>
        /// <value></value>
        public List<ScenicSpotItem> ScenicSpotList { get; set; }

        /// <summary>
        /// 搜索类型
        /// </summary>
        public List<SearchTypeItem> SearchTypeList { get; set; }

        /// <summary>
        /// 轻点层数据
        /// </summary>
        /// <value></value>
        public List<SurroundingItem> Surrounding { get; set; }

        /// <summary>
        /// 热门景区数据
        /// </summary>
        public List<HotSeasonItem> ScenicInfoForList { get; set; }

        /// <summary>
        /// 火热攻略
        /// </summary>
        public List<HotStrageyItem> TipsInfoForList { get; set; }

        /// <summary>
        /// 分页
        /// </summary>
        public PageInfo Page { get; set; }
    }
}
