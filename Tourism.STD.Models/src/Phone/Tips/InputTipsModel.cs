using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Tip list filter. TravelDayId and TravelThemeIdArray hold option ids, not numeric day counts.
    /// </summary>
    public class InputTipsModel
    {
        /// <summary>
        /// 城市编码
        /// </summary>
        public string CityCode { get; set; }

        /// <summary>
        /// 行程天数id
        /// </summary>
        public string TravelDayId { get; set; }

        /// <summary>
        /// 主体类型集合
        /// </summary>
        public List<string> TravelThemeIdArray { get; set; }

        /// <summary>
        /// 分页数据
        /// </summary>
        public PageInfo Page { get; set; }
    }
}
