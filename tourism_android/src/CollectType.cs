namespace tourism_android
{
    /// <summary>
    /// 收藏类型
    /// </summary>
    public enum CollectType
    {
        /// <summary>
        /// 景区
        /// </summary>
        ScenicArea,
        /// <summary>
        /// 视频
        /// </summary>
        Video,
        /// <summary>
        /// 文章
        /// </summary>
        Article,
        /// <summary>
        /// 贴士
        /// </summary>
        Tips,
        /// <summary>
        /// 知识（非遗）
        /// </summary>
        Knowledge,
        /// <summary>
        /// 打卡点
        /// </summary>
        PointAdress,

        /// <summary>
        /// 民间点评
        /// </summary>
        UserComment,
        /// <summary>
        /// 非遗
        /// </summary>
        Intangible,
        /// <summary>
        /// 评论点赞
        /// </summary>
        CommentThumbUp,

        /// <summary>
        /// A check-in card: its comments, collections and reports go under the point's number.
        /// </summary>
        SpotCollection = PointAdress
    }
}
