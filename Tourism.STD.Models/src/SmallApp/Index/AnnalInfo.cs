using NetCore;
using System;
using System.Collections.Generic;

namespace Tourism.STD.Models.SmallApp.Index
{
    /// <summary>
    /// Annal page for one scenic area. The footprints come paged, and Page is returned with them.
    /// </summary>
    public class AnnalInfo
    {
        
        /// <summary>
        /// 所属景区名称
        /// </summary>
        /// <value></value>
        public string AreaName { get; set; }

        /// <summary>
        /// 足迹列表
        /// </summary>
        public List<FootPrintAnnalItem> FootPrintAnnalList { get; set; }

        /// <summary>
        /// 分页
        /// </summary>
        public PageInfo Page { get; set; }
    }
}
