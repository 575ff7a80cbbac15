/*
 * Guide page with PageInfo plus a list of status name and value pairs.
 */
using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.Tips
{
    public class TableOutputForTipsStatusInfo
    {
        public List<TipsInfo> TipsInfos { set; get; }
        public PageInfo PageInfo { get; set; }
        public List<TipsStatusInfo> TipsStatusList { get; set; }
    }
}
