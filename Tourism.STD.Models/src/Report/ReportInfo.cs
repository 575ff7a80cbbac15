namespace Tourism.STD.Models.Report
{
    /// <summary>
    /// One row of the report table. Status and CreateDate arrive as display strings, so this row
    /// cannot be used to compare or sort by their raw values.
    /// </summary>
    public class ReportInfo
    {
        /// <summary>
        /// 举报Id
        /// </summary>
        public string CoId { get; set; }
       
        /// <summary>
        /// 举报原因
        /// </summary>
        public string ReasonName { get; set; }

        /// <summary>
        /// 举报类型
        /// </summary>
        public string CoTypeName { get; set; }

        /// <summary>
        /// 举报内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 举报时间
        /// </summary>
        public string CreateDate { get; set; }
    }
}
