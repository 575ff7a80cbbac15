/*
 * A list of report reasons plus a bool ReportStatus, where true means passed. Each
 * ReasonsIDForNameInfo pairs one reason id with its display name.
 */
using System.Collections.Generic;

namespace Tourism.STD.Models.Phone.Public
{
    public class ReportForReasonsInfo
    {
        public List<ReasonsIDForNameInfo> ReasonsIDForNameList { get; set; }

        /// <summary>
        /// 是否通过 true 通过 false否
        /// </summary>
        public bool ReportStatus { get; set; }

    }

    public class ReasonsIDForNameInfo
    {
        /// <summary>
        /// 举报原因Id
        /// </summary>
        public string ReportForContentID { get; set; }
        public string ReportForContentName { get; set; }
    }
}
