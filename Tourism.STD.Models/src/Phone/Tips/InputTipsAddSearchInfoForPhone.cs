using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Search while adding a stop. InfoType runs from 0 for city to 3 for lodging, but result items
    /// number sight, food and lodging from 0, so the two scales are offset by one.
    /// </summary>
    public class InputTipsAddSearchInfoForPhone
    {
        /// <summary>
        /// 城市编码
        /// </summary>
        public string CityCode { get; set; }

        /// <summary>
        /// 搜索内容
        /// </summary>
        public string TextContent { get; set; }

        /// <summary>
        /// 城市名称
        /// </summary>
        public string CityName { get; set; }

        /// <summary>
        /// 类型
        ///0.搜索城市
        ///1.搜索景点
        ///2.搜索美食
        ///3.搜索住宿
        /// </summary>
        public int InfoType { get; set; }

        /// <summary>
        /// 分页数据
        /// </summary>
        public PageInfo PageInfo { get; set; }
    }
}
