using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.User
{
    /// <summary>
    /// 黑胶唱片柜专题集合
    /// </summary>
    public class ArticlePersonaInfo
    {
        /// <summary>
        /// 时间月
        /// </summary>
        public string TimeMonth { get; set; }

        /// <summary>
        /// 时间年
        /// </summary>
        public string TimeYear { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Addr { get; set; }

        /// <summary>
        /// 收藏品集合
        /// </summary>
        public List<GetherkeepsakeInfo> GetherkeepsakeList { get; set; }
    }
}
