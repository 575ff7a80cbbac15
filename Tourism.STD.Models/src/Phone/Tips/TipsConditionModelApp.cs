using System.Collections.Generic;
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Tip search filters. ComprehensiveSorting is 0 for default, 1 for newest and 2 for hottest.
    /// TravelMoney and TravelDay are option ids sent as strings, not amounts or counts.
    /// </summary>
    public class TipsConditionModelApp
    {
        /// <summary>
        /// 景点id
        /// </summary>
        public string ScenicId { get; set; }
        /// <summary>
        /// 搜索关键字
        /// </summary>
        public string SearchText { get; set; }

        /// <summary>
        /// 综合排序
        /// 0.默认
        /// 1.最新
        /// 2.最热
        /// </summary>
        public int ComprehensiveSorting { get; set; }

        /// <summary>
        /// 攻略主体集合
        /// </summary>
        public List<string> TravelTheme { get; set; }

        /// <summary>
        /// 攻略支出
        /// </summary>
        public string TravelMoney { get; set; }

        /// <summary>
        /// 攻略天数
        /// </summary>
        public string TravelDay { get; set; }

        /// <summary>
        /// 分页数据
        /// </summary>
        public PageInfo Page { get; set; }
    }
}
