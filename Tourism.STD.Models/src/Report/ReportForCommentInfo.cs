using System.Collections.Generic;

namespace Tourism.STD.Models.Report
{
    /// <summary>
    /// 评论产生的举报
    /// </summary>
    public class ReportForCommentInfo
    {
        /// <summary>
        /// 评论Id
        /// </summary>
        public string CommentId { get; set; }
        /// <summary>
        /// 评论内容
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 评论状态集合
        /// </summary>
        public List<StatusInfo> StatusList { get; set; }
    }
    /// <summary>
    /// 状态
    /// </summary>
    public class StatusInfo
    {
        /// <summary>
        /// 状态名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
    }
}
