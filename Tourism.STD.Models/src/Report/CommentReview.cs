namespace Tourism.STD.Models.Report
{
    /// <summary>
    /// 评论审核
    /// </summary>
    public class CommentReview
    {
        /// <summary>
        /// 评论id
        /// </summary>
        public string CommentId { get; set; }

        /// <summary>
        /// 要修改的状态
        /// </summary>
        public int Status { get; set; }
    }
}
