using System;
using NetCore;

namespace Tourism.STD.Models.Phone.Index
{
    /// <summary>
    /// 在App首页，从定位得到附近的景区，并推荐热门的探索
    /// </summary>
    public class IndexExploreInfo
    {
        public TempFileInfo Image { get; set; }
        public string ExploreName { get; set; }
        /// <summary>
        /// 地址标题
        /// </summary>
        public string AdressTitle { get; set; }
        /// <summary>
        /// 获取状态
        /// </summary>
        public bool IsObtain { get; set; }

        /// <summary>
        /// 景区id
        /// </summary>
        public string SceniceId { get; set; }
        /// <summary>
        /// 探索id
        /// </summary>
        public string ExpId { get; set; }
    }
}
