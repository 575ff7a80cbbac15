using NetCore;

namespace Tourism.STD.Models.Report
{
    /// <summary>
    /// 举报表格查询输入
    /// </summary>
    public class TableOutputReportInput
    {
        /// <summary>
        /// 分页
        /// </summary>
        public PageInfo PageInfo { get; set; }
        /// <summary>
        /// 审核状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 举报原因Id
        /// </summary>
        public string RId { get; set; }
        /// <summary>
        /// 数据类型Id
        /// </summary>
        public int DataTypeId { get; set; }
    }
}
