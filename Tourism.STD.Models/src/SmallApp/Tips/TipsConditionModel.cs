using NetCore;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.SmallApp.Tips
{
    /// <summary>
    /// 攻略查询条件
    /// </summary>
    public class TipsConditionModel
    {
        /// <summary>
        /// 搜索栏搜索
        /// </summary>
        public string SearchText { get; set; }

        /// <summary>
        /// 排序方式  1：时间排序 2：点赞数排序  3：人均消费排序  4：热度排序
        /// </summary>
        public int ComprehensiveSorting { get; set; }

        /// <summary>
        ///旅行主题 旅行主题可以多选或不选
        /// </summary>
        public List<string> TravelTheme { get; set; }

        /// <summary>
        /// 人均预算
        /// </summary>
        public string TravelMoney { get; set; }

        /// <summary>
        /// 旅行天数
        /// </summary>
        public string TravelDay { get; set; }

        /// <summary>
        /// 分页
        /// </summary>
        public PageInfo Page { get; set; }

    }
}
