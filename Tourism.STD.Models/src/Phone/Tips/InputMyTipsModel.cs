using System;
using NetCore;

namespace Tourism.STD.Models.Phone.Tips
{
    /// <summary>
    /// Type chooses the list: 0 is the user's own tips, 1 is drafts and 2 is favourites. Paging
    /// comes from Page.
    /// </summary>
    public class InputMyTipsModel
    {
        /// <summary>
        /// 0.我的攻略
        /// 1.我的草稿
        /// 2.我的收藏
        /// </summary>
        public int Type{ get; set; }

        /// <summary>
        /// 分页数据
        /// </summary>
        public PageInfo Page { get; set; }
    }
}
