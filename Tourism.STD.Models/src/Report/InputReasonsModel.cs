using System.ComponentModel.DataAnnotations;

namespace Tourism.STD.Models.Report
{
    /// <summary>
    /// 举报理由输入模型
    /// </summary>
    public class InputReasonsModel
    {
        /// <summary>
        /// 理由id
        /// </summary>
        public string ReasonsId { get; set; }

        /// <summary>
        /// 举报理由
        /// </summary>
        public string ReasonsContent { get; set; }
    }
}
