using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Same InfoType codes as the add-search input, but this one has no search text and is filtered
    /// only by CityCode.
    /// </summary>
    public class InputTipsCityInfoForPhone
    {
        /// <summary>
        /// 城市编码
        /// </summary>
        public string CityCode { get; set; }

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
