namespace tourism_android
{
    /// <summary>
    /// 举报类型: what a report is about, sent as InputToReportModel.ReportType.
    /// </summary>
    public enum ReportlType
    {
        /// <summary>
        /// 评论 (the models' EnumCollectLikeDelReportCommentType.Comment, which the server reads)
        /// </summary>
        评论 = (int)Tourism.STD.EnumCollectLikeDelReportCommentType.Comment
    }
}
