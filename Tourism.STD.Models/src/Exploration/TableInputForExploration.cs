using NetCore;


namespace Tourism.STD.Models.Exploration
{
    /// <summary>
    /// 表格的输入
    /// </summary>
    public class TableInputForExploration
    {
        /// <summary>
        /// 页码信息
        /// </summary>
        public PageInfo PageInfo { get; set; }

        /// <summary>
        /// 景区Id
        /// </summary>
        public string SaId { get; set; }
    }
}
