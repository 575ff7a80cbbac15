using NetCore;
using System;
using System.Collections.Generic;

namespace Tourism.STD.Models.Report
{
    /// <summary>
    /// One page of the report moderation table, carrying the lists that fill its filters. Reasons
    /// are keyed by string id, while review status and data type are keyed by int values.
    /// </summary>
    public class TableOutputReportInfo
    {
        /// <summary>
        /// 举报集合
        /// </summary>
        public List<ReportInfo> ReportList { get; set; }

        /// <summary>
        /// 分页信息
        /// </summary>
        public PageInfo Page { get; set; }

        /// <summary>
        /// 举报理由集合  Name：举报理由名称  Type:举报理由Id
        /// </summary>
        public List<TypeForName<string,string>> ReasonList { get; set; }

        /// <summary>
        /// 审核状态集合  Name：名称  Value:状态值
        /// </summary>
        public List<TypeForName<int, string>> ExamineList { get; set; }

        /// <summary>
        /// 举报数据类型集合  Name：名称  Value:类型值
        /// </summary>
        public List<TypeForName<int, string>> DataTypeList { get; set; }
    }
}
