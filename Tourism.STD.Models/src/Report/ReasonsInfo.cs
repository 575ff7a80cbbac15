namespace Tourism.STD.Models.Report
{
    /// <summary>
    /// 举报理由
    /// </summary>
    public class ReasonsInfo
    {
        /// <summary>
        /// 理由id
        /// </summary>
        public string ReasonsId { get; set; }
        /// <summary>
        /// 举报理由
        /// </summary>
        public string ReasonsName { get; set; }
    }
}
