/*
 * One page of guides with its PageInfo and the guide type list, each type a name and id.
 */
using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.Tips
{
    public class TableOutputForTipsInfo
    {
        /// <summary>
        /// Guides here use the base TipsInfo shape, not the detailed outputs.
        /// </summary>
        public List<TipsInfo> TipsInfos { set; get; }
        public PageInfo PageInfo { get; set; }
        /// <summary>
        /// 分类
        /// </summary>
        public List<TipTypeList> TypeList { get; set; }
    }

    /// <summary>
    /// 攻略分类
    /// </summary>
    public class TipTypeList
    {
        public string TypeName { get; set; }
        public string TypeId { get; set; }
    }
}
