/*
 * Carries app statistics as two lists of TypeForName<string, long> entries, one for search data
 * and one for access counts.
 */
using NetCore;
using System.Collections.Generic;

namespace Tourism.STD.Models.App
{
    public class AppForStatisticalInfo
    {
        /// <summary>
        /// 搜索数据
        /// </summary>
        public List<TypeForName<string, long>> SearchList { get; set; }

        /// <summary>
        /// 访问统计
        /// </summary>
        public List<TypeForName<string, long>> AccessList { get; set; }
    }
}
