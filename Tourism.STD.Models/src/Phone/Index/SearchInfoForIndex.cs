using System;
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.Index
{
    /// <summary>
    /// 搜索页输出信息
    /// </summary>
    public class SearchInfoForIndex
    {
        /// <summary>
        /// 热门搜索数组
        /// </summary>
        public List<HotSearchInfo> HotSearchArray { get; set; }
        /// <summary>
        /// 联想词
        /// </summary>
        public List<AssociationalInfo> AssociationalArray { get; set; }

    }
}
