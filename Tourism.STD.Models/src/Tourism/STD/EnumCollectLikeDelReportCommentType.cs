namespace Tourism.STD
{
    /// <summary>
    /// 收藏、点赞、删除、举报、评论的对象类型
    /// </summary>
    public enum EnumCollectLikeDelReportCommentType
    {
        /// <summary>
        /// 景区
        /// </summary>
        ScenicArea,
        /// <summary>
        /// 景区视频
        /// </summary>
        Video,
        /// <summary>
        /// 文章
        /// </summary>
        Article,
        /// <summary>
        /// 小贴士
        /// </summary>
        Tips,
        /// <summary>
        /// 小百科
        /// </summary>
        Knowledge,
        /// <summary>
        /// 打卡点
        /// </summary>
        CheckPoint,
        /// <summary>
        /// 评论
        /// </summary>
        Comment,
        /// <summary>
        /// 非物质遗产
        /// </summary>
        Intangible,
        /// <summary>
        /// 任务
        /// </summary>
        Task,
        /// <summary>
        /// 彩蛋
        /// </summary>
        Eggs
        
    }

  

}
